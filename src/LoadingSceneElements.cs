/*
 * Keeps a single loading-screen object alive across scene loads: Awake destroys any earlier
 * instance and records the first loaded scene's name, and Update plays the hide sequence once
 * another scene becomes active.
 */
using UnityEngine;
using BrunoMikoski.AnimationSequencer;
using UnityEngine.SceneManagement;

public class LoadingSceneElements : MonoBehaviour
{

    public static LoadingSceneElements Instance;

    public AnimationSequencerController hideSequencer;
    public string sceneName;
    public bool hidden;


    private void Awake()
    {

        if (Instance != null)
        {
            Destroy(Instance.gameObject);
        }

        Instance = this;

        sceneName = SceneManager.GetSceneAt(0).name;

        DontDestroyOnLoad(this);
        hidden = false;

    }

    public void Update()
    {
        string nextSceneName = SceneManager.GetActiveScene().name;

        if(sceneName != nextSceneName)
        {
            Hide();
        }

        // sceneName is set only in Awake, so this checks the scene loaded together with this
        // object, and destroys the object right away there.
        if(sceneName == "Podium" || sceneName == "MainMenu")
        {
            DestroyObject();
        }
    }


    public void Hide()
    {

        if (!hidden)
        {
            hidden = true;
            if (hideSequencer != null)
            {
                hideSequencer.Play();
            }
        }
    }

    public void DestroyObject()
    {
        Destroy(gameObject);
    }
}
