/*
 * Fades a UI Text or Image on the same object by changing only its alpha each frame. Start records
 * the starting alpha for looping and can hide the target at once. Update then waits startBuffer
 * frames, applies the current alpha and steps it by alphaSpd, down in MODE_INVISIBLE or up in
 * MODE_VISIBLE. At the limit it either restarts the loop, or clamps the alpha, sets endFlg so
 * later updates return at once, and can destroy the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class AlphaMinusScript : MonoBehaviour {

    /// <summary>
    /// Fade direction. It must be one of the MODE_ constants, since any other value makes Update
    /// apply the alpha without ever changing it.
    /// </summary>
    public int mode ;
    public const int MODE_INVISIBLE = 0;
    public const int MODE_VISIBLE = 1;

    /// <summary>
    /// Number of Update calls to skip before fading starts, counted in startBufferCnt.
    /// </summary>
    public int startBuffer;
    public int startBufferCnt;
    public bool startBufferInvisible;

    public float alpha ;
    /// <summary>
    /// Copy of alpha taken in Start, used as the restart value when a fade-out loops.
    /// </summary>
    float roopInitAlpha;

    public float alphaSpd ;
    /// <summary>
    /// These fields are overwritten with the target's current RGB on every setColor call, so values
    /// set here don't tint the target.
    /// </summary>
    public float r ;
    public float g ;
    public float b ;

    public bool roop;

    public int targetType;
    const int TARGET_TYPE_TEXT = 0;
    const int TARGET_TYPE_IMAGE = 1;

    bool endFlg;
    public bool endDestroy;

    // Use this for initialization
    void Start () {
        roopInitAlpha = alpha;

        // Hides the target at once so it stays invisible through the startBuffer delay.
        if (startBufferInvisible)
        {
            setColor(0);
        }
    }
    

    /// <summary>
    /// Keeps the component's own RGB and replaces only alpha. It does nothing if the component that
    /// targetType selects is missing.
    /// </summary>
    public void setColor(float a)
    {

        switch (targetType)
        {



            case TARGET_TYPE_TEXT:
                if (gameObject.GetComponent<Text>() != null)
                {
                    r = GetComponent<Text>().color.r;
                    g = GetComponent<Text>().color.g;
                    b = GetComponent<Text>().color.b;
                    GetComponent<Text>().color = new Color(r, g, b, a);
                }
                break;

            case TARGET_TYPE_IMAGE:
                if (GetComponent<Image>() != null)
                {
                    r = GetComponent<Image>().color.r;
                    g = GetComponent<Image>().color.g;
                    b = GetComponent<Image>().color.b;
                    GetComponent<Image>().color = new Color(r, g, b, a);
                }
                break;


        }
        
    
    }

        // Update is called once per frame
    void Update () {
        if (endFlg)
        {
            return;
        }

        if (startBufferCnt < startBuffer)
        {
            startBufferCnt++;
            return;
        }
        // Alpha is applied before it is stepped, so the shown value trails by one frame. For
        // example, alpha 1 with alphaSpd 0.25 shows 1, 0.75, 0.5, 0.25 and 0, and the step to
        // -0.25 then triggers the end branch.
        setColor(alpha);
        switch (mode)
        {

            case MODE_INVISIBLE:
                alpha -= alphaSpd;
                
                // When the fade-out finishes, looping restarts from the initial alpha; otherwise
                // alpha is clamped to 0, shown, and updates stop.
                if (alpha < 0)
                {
                    if (roop)
                    {
                        alpha = roopInitAlpha;

                    }
                    else
                    {
                        alpha = 0;
                        setColor(alpha);
                        endFlg = true;
                        if (endDestroy)
                        {
                            Destroy(gameObject);
                        }
                    }
                }
                break;

            case MODE_VISIBLE:
                alpha += alphaSpd;

                // When the fade-in finishes, looping restarts from 0. Otherwise alpha is clamped
                // to 1, shown, and updates stop.
                if (alpha >= 1)
                {
                    if (roop)
                    {
                        alpha = 0;

                    }
                    else
                    {
                        alpha = 1;
                        setColor(alpha);

                        endFlg = true;
                        if (endDestroy)
                        {
                            Destroy(gameObject);
                        }
                    }
                }
                break;



        }
	}
}
