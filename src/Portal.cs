using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;
using Button = UnityEngine.UI.Button;

public class Portal : MonoBehaviour
{
    public GameObject LoadingScreen;
    public Image WheatleyRail;

    public void LoadAperture(int SceneID)
    {
        StartCoroutine(LoadSceneAsync(SceneID));
    }
    /// <summary>
    /// Runs as a coroutine so the loading bar keeps redrawing one frame at a time while the scene
    /// streams in.
    /// </summary>
    IEnumerator LoadSceneAsync(int SceneID)
    {
        LoadingScreen.SetActive(true);
        AsyncOperation operation = SceneManager.LoadSceneAsync(SceneID);
        while (!operation.isDone){
            // parameter 0.9 as according to documantation, thats how it was made... trrust me bro
            float progress = Mathf.Clamp01(operation.progress / 0.9f);
            WheatleyRail.fillAmount = progress;
            // Yields one frame per pass so the UI updates between checks.
            yield return null;
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
