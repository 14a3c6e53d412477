/*
 * Menu and pause handlers. pause freezes game time, and both newgame and mainmenu set timeScale
 * back to 1 before loading a scene, so the loaded scene does not start frozen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menuicin : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Stops the device screen from sleeping while the game is open.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void pause()
    {
        Time.timeScale = 0f;
    }
    public void contine()
    {
        Time.timeScale = 1f;
    }

    public void newgame()
    {
        Time.timeScale = 1f;
        SceneManager.LoadScene(1);
        
    }
    public void Quit()
    {
       
        Application.Quit();
    }
    public void mainmenu()
    {
        Time.timeScale = 1f;
        SceneManager.LoadScene(0);
    }

    public void googleplayac()
    {
        // Opens the game's store page through Application.OpenURL.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.LorveDex.dancertoys");
    }
}
