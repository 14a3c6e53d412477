/*
 * Loads a scene asynchronously by build index and copies the load's progress onto a slider every
 * frame until the load completes. Load takes an explicit index, while Load2 targets the index
 * right after the active scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class LoadManager : MonoBehaviour
{
    public Slider progressBar;

   
    public void Load(int level)
    {
        StartCoroutine(startLoading(level));

    }
    IEnumerator startLoading(int level)
    {
        AsyncOperation async = SceneManager.LoadSceneAsync(level);
        while(!async.isDone)
        {
            // The coroutine yields null after each update, so the slider is refreshed once per
            // frame with AsyncOperation.progress.
            progressBar.value = async.progress;
            yield return null;
        }
    }
    public void Load2()
    {
        StartCoroutine(startLoading(SceneManager.GetActiveScene().buildIndex +1));

    }
    IEnumerator startLoading2(int level)
    {
        AsyncOperation async = SceneManager.LoadSceneAsync(SceneManager.GetActiveScene().buildIndex + 1);
        while (!async.isDone)
        {
            progressBar.value = async.progress;
            yield return null;
        }
    }
}
