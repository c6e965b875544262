using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's clock, scene and saved values are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a freshly loaded scene 0, as the example program loads it.
/// </summary>
public abstract class SceneTest
{
    protected Scene scene;

    protected SceneTest()
    {
        Scene.Register();
        Load();
    }

    protected void Load(bool forgetSavedValues = false)
    {
        if (forgetSavedValues)
        {
            File.Delete("PlayerPrefs.txt");
        }
        SceneManager.LoadScene(0);
        scene = Scene.Current;
    }

    protected void Click(params string[] lines)
    {
        foreach (string line in lines)
        {
            scene.Click(line);
        }
    }

    protected Psevdo_BD Bd => scene.Objects["Psevdo_BD"].GetComponent<Psevdo_BD>();

    protected bool Shown(string name) => scene.Objects[name].activeSelf;

    protected string Text(string name) => scene.Objects[name].GetComponent<Text>().text;

    protected T Component<T>(string name) => scene.Objects[name].GetComponent<T>();

    /// <summary>
    /// A private field of the round's Btn_Number.
    /// </summary>
    protected T Round<T>(string field) =>
        (T)typeof(Btn_Number).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Component<Btn_Number>("Btn_Number"));
}
