/*
 * Runs a question-and-answer flow whose data lives in the shared Psevdo_BD object bd. How_Many_Q
 * stores the answer count n_of_a, hides the unused answer fields and moves to the question panel.
 * IF_Str_To_Q then saves the question, and A_To_Base copies one answer field into bd.result.
 * Rnd_Start shows the question together with one randomly chosen stored answer. Back_F_P_01 clears
 * the question and every result, then loads scene 0.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.SceneManagement;

public class User_Simulation : MonoBehaviour {

    [SerializeField] private Psevdo_BD bd;

    [SerializeField] private InputField IF_Txt;

    [SerializeField] private GameObject[] N_act_objs;
    [SerializeField] private GameObject[] Others_Btns;

    /// <summary>
    /// This class never writes it, so its value must come from outside.
    /// </summary>
    public int n_of_a;

    [SerializeField] private GameObject[] IF_of_A;
    [SerializeField] private InputField[] A_Txt;
    [SerializeField] private Text[] txt_M;

    private int rnd_i;

    /// <summary>
    /// Chooses which A_Txt field and bd.result slot A_To_Base uses, so it must be below both array
    /// lengths.
    /// </summary>
    public int n_of_qqaa;

    [SerializeField] private GameObject[] Dopbl;

    // Use this for initialization
    void Start() {

    }

    public void Back_F_P_01() {
        bd.question = string.Empty;
        for (int i = 0; i < bd.result.Length; i++) {
            bd.result[i] = string.Empty;
        }

        SceneManager.LoadScene(0);
    }

    public void IF_Str_To_Q() {
        bd.question = IF_Txt.text;
        N_act_objs[1].SetActive(false);
        N_act_objs[2].SetActive(true);
    }

    /// <summary>
    /// With a count of 3, IF_of_A and Dopbl entries 3 and 4 are hidden, leaving slots 0 to 2. Any
    /// count other than 2, 3 or 4 hides nothing.
    /// </summary>
    public void How_Many_Q() {
        bd.number_of_q = n_of_a;
        N_act_objs[0].SetActive(false);
        N_act_objs[1].SetActive(true);
        if (bd.number_of_q == 2) {
            IF_of_A[2].SetActive(false);
            IF_of_A[3].SetActive(false);
            IF_of_A[4].SetActive(false);
            Dopbl[2].SetActive(false);
            Dopbl[3].SetActive(false);
            Dopbl[4].SetActive(false);

        } else if (bd.number_of_q == 3) {
            IF_of_A[3].SetActive(false);
            IF_of_A[4].SetActive(false);
            Dopbl[3].SetActive(false);
            Dopbl[4].SetActive(false);
        } else if (bd.number_of_q == 4) {
            IF_of_A[4].SetActive(false);
            Dopbl[4].SetActive(false);
        }
    }

    public void A_To_Base() {
        bd.result[n_of_qqaa] = A_Txt[n_of_qqaa].text;
    }

    public void Rnd_Start() {
        for (int i = 0; i < IF_of_A.Length; i++) {
            IF_of_A[i].SetActive(false);
        }


        txt_M[0].text = bd.question;

        // The upper bound of the integer overload is exclusive, so a count of 3 gives 0, 1 or 2.
        rnd_i = Random.Range(0, bd.number_of_q);

        Dopbl[5].SetActive(true);
        Dopbl[5].GetComponent<Text>().text = string.Empty;
                        
        // Concatenating with string.Empty turns a null result entry into an empty string.
        txt_M[1].text = string.Empty + bd.result[rnd_i];
    }


    // Update is called once per frame
    void Update() {

    }
}
