/*
 * Places a ring object and a set of arrow objects as children of this object, one arrow per
 * tracked monster transform. Initial must run before the first new arrow is built, because
 * NewJiantou uses the ring's transform. The monster list and both arrow lists share indices.
 * Removing a monster nulls its slot and hides its arrow, and a later add reuses that slot.
 * SetForward turns a body toward a direction flattened onto a ground plane.
 */
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.common.uihelpers
{
    public class JiaoxiaguanghuanFollow : MonoBehaviour
    {
        /// <summary>
        /// Sets the length of jiantouMagnitudes and jiantouCanShow; the shown add path does not use
        /// it to limit the monster lists.
        /// </summary>
        public const int maxJiantouCount = 5;       //最多显示箭头个数

        public Material jianTouMaterial;

        public string jianTouColorPropName;

        public Material guangquanMaterial;

        //声呐的guanghuan
        private Transform guanghuan;

        private MeshFilter guangquanMeshFilter;
        //敌人的集合
        private List<Transform> monsters = new List<Transform>();
        //箭头集合
        private List<Transform> monsterJiantous = new List<Transform>();
        //箭头的图片集合
        private List<MeshRenderer> monsterJiantouRenderers = new List<MeshRenderer>();

        public float guangquanSize = 2.3f;
        public float jiantouSize = 0.3f;

        public float jianttouOffset = 2.46f;

        public Color jiantouColor = Color.white;

        public float jiantouHideRange = 5f;

        public float jiantouFadeoutFactor = 10f;

        private float[] jiantouMagnitudes = new float[maxJiantouCount];
        private GameObject[] jiantouCanShow = new GameObject[maxJiantouCount];

        public Vector3 forward;

        public float timer;

        public float timer3333;
        
        
        /// <summary>
        /// Calling this twice builds a second ring, and guanghuan then refers only to the newest
        /// one.
        /// </summary>
        public void Initial()
        {
            GameObject gquang = new GameObject("guangquan");
            gquang.layer = LayerMask.NameToLayer("Player");

            guanghuan = gquang.transform;
            guangquanMeshFilter = gquang.AddComponent<MeshFilter>();
            guangquanMeshFilter.mesh = GenMesh(guangquanSize);
            MeshRenderer rquang =
            gquang.AddComponent<MeshRenderer>();
            rquang.material = guangquanMaterial;
            // SetParent keeps the world position by default, so the ring stays at the world origin
            // where new GameObjects start, not at this object's position.
            guanghuan.SetParent(transform);

        }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            // The ring and the arrows are children, so they are deactivated along with this
            // object.
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Rebuilds the ring mesh from the inspector after guangquanSize changes;
        /// guangquanMeshFilter is only set once Initial has run.
        /// </summary>
        [ContextMenu("重置光圈Mesh")]
        void GenguangquanMesh()
        {
            guangquanMeshFilter.mesh = GenMesh(guangquanSize);
        }

        Mesh GenMesh(float size)
        {
            return null;
        }

        public void AddMonster4Jiantou(Transform monster)
        {
            //先找空出来的位置复用
            int count = monsters.Count;
            for (int i = 0; i < count; i++)
            {
                Transform existing = monsters[i];
                // Unity's == also treats destroyed objects as null, so a slot whose monster was
                // destroyed is reused too. For example, adding D to [A, null, C] puts D at index 1
                // and shows arrow 1 again.
                if (existing == null)
                {
                    monsters[i] = monster;
                    monsterJiantous[i].gameObject.SetActive(true);
                    return;
                }
            }
            // All three lists grow together so that index i refers to the same monster in each; a
            // monster added twice gets two slots.
            monsters.Add(monster);
            Transform jiantou = NewJiantou();
            monsterJiantous.Add(jiantou);
            monsterJiantouRenderers.Add(jiantou.GetComponentInChildren<MeshRenderer>());
        }

        public void RemoveMonster4Jiantou(Transform monster)
        {
            int count = monsters.Count;
            for (int i = 0; i < count; i++)
            {
                Transform existing = monsters[i];
                // Only the first match is cleared, and its arrow is hidden rather than destroyed
                // so that it can be reused.
                if (existing == monster)
                {
                    monsters[i] = null;
                    monsterJiantous[i].gameObject.SetActive(false);
                    return;
                }
            }
        }

        private Transform NewJiantou()
        {
            GameObject jiantou = new GameObject("jiantou");
            jiantou.layer = LayerMask.NameToLayer("Player");
            Transform jiantouTrans = jiantou.transform;
            jiantouTrans.SetParent(transform);
            jiantouTrans.localScale = Vector3.one;

            GameObject icon = new GameObject("icon");
            icon.layer = LayerMask.NameToLayer("Player");
            Transform iconTrans = icon.transform;
            iconTrans.SetParent(jiantouTrans);
            // The icon sits this far along the pivot's local z, so rotating the pivot swings the
            // icon around this object at that radius.
            iconTrans.localPosition = new Vector3(0f, 0f, jianttouOffset);
            MeshFilter iconFilter = icon.AddComponent<MeshFilter>();
            iconFilter.mesh = GenMesh(jiantouSize);
            MeshRenderer iconRenderer = icon.AddComponent<MeshRenderer>();
            iconRenderer.material = jianTouMaterial;
            guanghuan.SetParent(transform);
            return jiantouTrans;
        }

        private void SetForward(Transform body, Transform ground, Vector3 forward)
        {
            if (ground)
            {
                //目标物自身匹配地面法线
                if (ground.forward.y != 0)
                {
                    //上条件否则forward和地面平行的时候，lookrotation报错

                    //除非用dot求出投影向量和地面法向向量的关系
                    Vector3 norm = Vector3.Dot(forward, ground.up) * ground.up;
                    // Removes the normal component. For example, forward (1,1,0) with ground.up
                    // (0,1,0) gives norm (0,1,0) and localFwd (1,0,0).
                    Vector3 localFwd = forward - norm;
                    // Passing ground.up keeps the body's up axis on the ground normal.
                    body.rotation = Quaternion.LookRotation(localFwd, ground.up);
                }
                else
                {
                    body.forward = forward;
                }
            }
            else 
            {
                // With no ground, the direction is used as given, without projection.
                body.forward = forward;
            }
        }
    }

}
