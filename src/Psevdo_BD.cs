using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

/// <summary>
/// Shared in-scene store that the screen scripts read and write.
/// </summary>
public class Psevdo_BD : MonoBehaviour {

    /// <summary>
    /// Sound volume, 0 to 1, mirrored to the slider.
    /// </summary>
    public float vlm;

    public int prof;
    public int i_am_prof;
    public int my_type_is;
    public int i_think_my_l_is;

    public int phase_01;
    public int rnd_dop_phase;
    public int phase_02;

    public string question;
    public int number_of_q;

    /// <summary>
    /// Answer texts; must have at least five entries for the five answer fields.
    /// </summary>
    public string[] result;

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
}
