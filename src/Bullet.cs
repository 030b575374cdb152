using UnityEngine;


/// <summary>
/// 子弹或是技能
/// </summary>
public class Bullet : MonoBehaviour
{


}
