/*
 * Plays a sprite-sheet flipbook by moving the renderer material's _MainTex offset from one grid
 * cell to the next. After each enable the renderer stays hidden until m_Delay seconds pass. Frames
 * then advance at speed cells per second. With m_Duration zero the animation loops; otherwise the
 * renderer is hidden once m_Duration seconds of playback have elapsed.
 */
using UnityEngine;

public class UVTexMove : MonoBehaviour
{
    private Material mainMat;

    //纹理时间间隔
    public float m_Duration;

    public float m_Delay;
    //行数
    public int rows;

    //列数
    public int lines;

    //速度
    public float speed;

    //个数
    public int totalIndex = 9;

    private int curIndex = 0;

    private bool isStart;

    private Renderer thisRender;

    /// <summary>
    /// Counts seconds since enable during the delay phase, then seconds since playback started.
    /// </summary>
    private float lastTime = 0f;

    private void Start()
    {
        mainMat = GetComponent<Renderer>().material;
        // A totalIndex of zero or less falls back to the full grid, rows times lines.
        if (totalIndex <= 0)
            totalIndex = rows * lines;

        if (m_Duration < 0)
            m_Duration = 0;
        thisRender = gameObject.GetComponent<Renderer>();
        thisRender.enabled = false;
    }

    private void OnEnable()
    {
        curIndex = 0;
        lastTime = 0;
        isStart = false;
        if (thisRender != null)
        {
            thisRender.enabled = false;
        }
    }

    private void Update()
    {
        if (mainMat != null && totalIndex != 0)
        {
            lastTime += Time.deltaTime;

            if (!isStart)
            {
                if (lastTime > m_Delay)
                {
                    isStart = true;
                    // Resetting here makes playback start at cell 0 instead of skipping ahead by
                    // the delay.
                    lastTime = 0;
                    thisRender.enabled = true;
                }

                return;
            }

            curIndex = Mathf.FloorToInt(speed * lastTime);
            // 没有持续时间
            if (m_Duration == 0)
            {
                int xIndex = curIndex % lines;
                int yIndex = rows - 1 - Mathf.FloorToInt(curIndex / lines) % rows;

                mainMat.SetTextureOffset("_MainTex", new Vector2((float)xIndex / lines, (float)yIndex / rows));

                // Resetting lastTime sends curIndex back to 0 next frame, so the loop restarts
                // after totalIndex cells.
                if (curIndex >= totalIndex)
                {
                    lastTime = 0;
                }
            }
            else
            {
                if (lastTime < m_Duration)
                {
                    int xIndex = curIndex % lines;
                    int yIndex = rows - 1 - Mathf.FloorToInt(curIndex / lines) % rows;

                    mainMat.SetTextureOffset("_MainTex", new Vector2((float)xIndex / lines, (float)yIndex / rows));
                }
                else
                {
                    // The renderer stays hidden until OnEnable resets the state, because isStart
                    // remains true.
                    thisRender.enabled = false;
                }
            }
        }
    }
}
