/*
 * Draws a full-screen black texture whose opacity follows a countdown that Update lowers each
 * frame and holds at zero. FadeIn and FadeOut restart the countdown and set its direction, and
 * Start begins with a fade in.
 */
using UnityEngine;

public class FadeInAndOut : MonoBehaviour
{

    public Texture2D blackScreen;
    public float fadeTime;
    private bool fadeIn;
    public float timer;

    private Color color = Color.black;

    public void FadeIn()
    {
        timer = fadeTime;
        fadeIn = true;
    }

    public void FadeOut()
    {
        timer = fadeTime;
        fadeIn = false;
    }

    protected void Start()
    {
        FadeIn();
    }

    protected void OnGUI()
    {
        if (fadeIn)
        {
            // Fading in takes the black from opaque to clear. For example, with fadeTime 2 and
            // timer 0.5, alpha is 0.25.
            color.a = timer / fadeTime;

        }
        else
        {
            color.a = 1 - timer / fadeTime;

        }
        GUI.color = color;
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), blackScreen);
    }

    public void Update()
    {
        timer -= Time.deltaTime;

        if (timer <= 0f)
        {
            timer = 0f;
        }
    }

}
