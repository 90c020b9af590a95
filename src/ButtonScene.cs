/*
 * A clickable menu button: a left click over its collider either quits the application or plays a
 * short pulse animation and then loads the scene named in levelName. The animating flag ignores
 * further clicks until the pulse coroutine ends. Some scene names hide the banner ad first, and
 * buttons flagged loadInterstitialAds may show an interstitial.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ButtonScene : MonoBehaviour
{
    List<Transform> animations;
    bool animating;
	
   public string levelName;
   public bool isExitButton;
   public bool loadInterstitialAds;


    void OnMouseOver()
    {

        if (Input.GetMouseButtonDown(0) && !animating)
        {
            if (!isExitButton)
            {
                if (levelName.Equals("Main") || levelName.Equals("Karakter"))
                {   
					Debug.Log("Hide Ads");
                    Admob.hideBanner();
                }

                StartCoroutine(Animate(this.transform, 0.1f, 0.15f, levelName));
            }
            else
            {
                Application.Quit();
            }

        }

    }

    IEnumerator Animate(Transform button, float scaleFactor, float time, string levelname)
    {

        animating = true;
        audio.Play();

        if (loadInterstitialAds)
        {
            // Only objects named like back, menu or reload buttons show the interstitial.
            if (this.gameObject.name.Contains("back") || this.gameObject.name.Equals("buttonMenu") || this.gameObject.name.Equals("buttonReload"))
            {
                if (Admob.interstitial != null)
                {
                    Admob.ShowInterstitial();
                }
                else
                {
                    Debug.Log("Interstitial null");
                }
            }
        }


        Vector3 originalScale = button.localScale;

        // With time 0.15, rate is about 6.67, so t reaches 1 after roughly 0.15 seconds.
        float rate = 1.0f / time;
        float t = 0.0f;

        float angle = 0.0f;

        while (t < 1.0f)
        {
            t += Time.deltaTime * rate;
            // The sine over 0 to 180 degrees swells then shrinks the button; with scaleFactor 0.1
            // the peak is 110% of originalScale near t 0.5.
            button.localScale = originalScale + originalScale * (scaleFactor * Mathf.Sin(Mathf.Deg2Rad * angle));
            angle = 180 * t;
            yield return new WaitForEndOfFrame();

        }


        // Resets the exact scale, since the last frame's sine need not be zero.
        button.localScale = originalScale;
        animating = false;

        // An empty levelName leaves the current scene loaded after the pulse.
        if (!levelName.Equals(""))
        {
            Application.LoadLevel(levelname);
        }



    }
}
