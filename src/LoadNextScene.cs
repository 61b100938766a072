/*
 * Starts an asynchronous load of the scene whose name is passed in.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class LoadNextScene : MonoBehaviour {
	
    public void LoadScene(string _sceneName)
    {
        SceneManager.LoadSceneAsync(_sceneName);
    }

}
