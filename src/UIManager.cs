/*
 * Singleton that drives menu panels through CanvasGroup alpha: GameStart fades the main menu out
 * and the instructions in, HideInstructions cancels that fade-in and hides them at once, and GGJ
 * toggles a third panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public static UIManager instance;

    public CanvasGroup mainMenu;
    public CanvasGroup instructions;
    public CanvasGroup GGJcg;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;
        }
    }

    [ContextMenu("Start")]
    public void GameStart()
    {
        if (mainMenu.alpha >= 0.9f)
        {
            StartCoroutine(FadeOut());
        }
        if (instructions.alpha < 0.1f)
        {
            // Started by name so that StopCoroutine(nameof(FadeIn)) in HideInstructions can stop
            // it.
            StartCoroutine(nameof(FadeIn));
        }    
    }
    IEnumerator FadeOut()
    {
        while(mainMenu.alpha > 0.0f)
        {
            yield return new WaitForSeconds(0.01f);
            // Alpha falls by about one unit per second of frame time, so a full fade takes roughly
            // a second.
            mainMenu.alpha -= Time.deltaTime;
        }
    }

    IEnumerator FadeIn()
    {
        while (instructions.alpha < 0.99f)
        {
            yield return new WaitForSeconds(0.01f);
            instructions.alpha += Time.deltaTime;
        }
    }

    public void HideInstructions()
    {
        if (instructions.alpha > 0.1f)
        {
            StopCoroutine(nameof(FadeIn));
            instructions.alpha = 0.0f;
        }
    }

    public void GGJ()
    {
        // Alphas between 0.1 and 0.9 match neither branch, so a half-faded panel is left as it is.
        if(GGJcg.alpha >= 0.9f)
        {
            GGJcg.alpha = 0.0f;
        }
        else if(GGJcg.alpha <= 0.1f)
        {
            GGJcg.alpha = 1.0f;
        }
    }
}
