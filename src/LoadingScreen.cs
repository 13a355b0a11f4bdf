/*
 * Shows loadingScreenObj and loads a scene by build index in the background, copying progress to
 * slider. With activation held, progress stops at 0.9; at that point the slider is set full and
 * the scene is allowed to switch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingScreen : MonoBehaviour
{
    public GameObject loadingScreenObj;
    public Slider slider;
    AsyncOperation async;

    public void LoadScreen(int LVL)
    {
        StartCoroutine(LoadingScene(LVL));
    }

   IEnumerator LoadingScene(int lvl)
    {
        loadingScreenObj.SetActive(true);
        async = SceneManager.LoadSceneAsync(lvl);
        async.allowSceneActivation = false;
        
        while(async.isDone==false)
        {
            slider.value = async.progress;
            if(async.progress == 0.9f)
            {
                slider.value = 1f;
                async.allowSceneActivation = true;
            }

            yield return null;
        }
    }

}
