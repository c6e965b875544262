/*
 * Drives a chain of menu panels held in Obj, sharing its state through the Psevdo_BD object bd.
 * Each Next button hides the current panel and shows the next one. Each Back button shows the
 * previous panel and resets to 0 the bd field that belongs to the panel being left. Volume lives
 * in bd.vlm, is applied to every AudioSource in AS and is saved to PlayerPrefs under "Volume",
 * which Awake reads back at startup.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class Main_Scrpt : MonoBehaviour {

    [SerializeField] private Psevdo_BD bd;

    [SerializeField] private GameObject[] Obj;
    [SerializeField] private Slider Sl;
    [SerializeField] private AudioSource[] AS;


    /// <summary>
    /// If no volume is saved, only the slider is set to 1, and bd.vlm and the sources keep their
    /// current values.
    /// </summary>
    void Awake() {
        if (PlayerPrefs.HasKey("Volume")) {
            bd.vlm = PlayerPrefs.GetFloat("Volume");
            Sl.value = bd.vlm;

            for (int i = 0; i < AS.Length; i++) {
                AS[i].volume = bd.vlm;
            }

        } else {
            Sl.value = 1;
        }
    }

    // Use this for initialization
    void Start() {

    }

    public void Start_Btn() {
        Obj[0].SetActive(false);
        Obj[1].SetActive(true);
    }

    /// <summary>
    /// Returning from panel 1 to panel 0 clears bd.prof.
    /// </summary>
    public void Back_Btn_One() {
        bd.prof = 0;
        Obj[0].SetActive(true);
        Obj[1].SetActive(false);
    }

    public void Next_Btn_One() {
        Obj[1].SetActive(false);
        Obj[2].SetActive(true);
    }

    public void Back_Btn_Two() {
        bd.i_am_prof = 0;
        Obj[1].SetActive(true);
        Obj[2].SetActive(false);
    }

    public void Next_Btn_Two() {
        Obj[2].SetActive(false);
        Obj[3].SetActive(true);
    }

    public void Back_Btn_Three() {
        bd.my_type_is = 0;
        Obj[2].SetActive(true);
        Obj[3].SetActive(false);
    }

    public void Next_Btn_Three() {
        Obj[3].SetActive(false);
        Obj[4].SetActive(true);
    }

    public void Back_Btn_Four() {
        bd.i_think_my_l_is = 0;
        Obj[3].SetActive(true);
        Obj[4].SetActive(false);
    }

    /// <summary>
    /// A slider value of 0.5 sets bd.vlm, every source in AS and the saved "Volume" to 0.5, which
    /// the next Awake restores.
    /// </summary>
    public void Volume_Changes() {
        bd.vlm = Sl.value;
        for (int i = 0; i < AS.Length; i++) {
            AS[i].volume = bd.vlm;
        }
        PlayerPrefs.SetFloat("Volume", bd.vlm);
    }

    /// <summary>
    /// Goes from panel 0 straight to panel 6, skipping panels 1 to 4.
    /// </summary>
    public void User_Sim() {
        Obj[0].SetActive(false);
        Obj[6].SetActive(true);
    }

    public void More_Test_Apps_Games_Btn() {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Developer");
    }

    // Update is called once per frame
    void Update() {

    }
}
