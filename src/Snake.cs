/*
 * Wires four serialized buttons to click handlers, and each handler hides the Adventure object and
 * shows a different one. Listeners are attached once in Start, so those button fields must be
 * assigned in the Inspector before the object starts, or Start throws.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Snake : MonoBehaviour
{
    [SerializeField] Button Indiana_Jones;
    [SerializeField] Button Nathan_Drake;
    [SerializeField] Button Lara_Croft;
    [SerializeField] Button Edward_Kennway;
    [SerializeField] Button Vaas_Montenegro;
    public GameObject Adventure;
    public GameObject Torch;
    public GameObject Idiot;
    public GameObject Sam;
    public GameObject SelfDoubt;
    public GameObject Treassure;
    public GameObject Insanity;

    // Start is called before the first frame update
    void Start()
    {
        Nathan_Drake.onClick.AddListener(Is_that_a_Popcorn_Machine);
        Lara_Croft.onClick.AddListener(Help_Jonah);
        Edward_Kennway.onClick.AddListener(I_am_not_an_easy_man_to_call_a_friend_am_I);
        Vaas_Montenegro.onClick.AddListener(Did_I_ever_tell_you_the_Definition_of_Insanity);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void Is_that_a_Popcorn_Machine()
    {
        Adventure.SetActive(false);
        Sam.SetActive(true);
    }
    /// <summary>
    /// Besides showing SelfDoubt, this handler swaps Idiot for Torch, and it is the only handler
    /// that touches those two objects.
    /// </summary>
    private void Help_Jonah()
    {
        Adventure.SetActive(false);
        SelfDoubt.SetActive(true);
        Idiot.SetActive(false);
        Torch.SetActive(true);
    }
    private void I_am_not_an_easy_man_to_call_a_friend_am_I()
    {
        Adventure.SetActive(false);
        Treassure.SetActive(true);
    }
    private void Did_I_ever_tell_you_the_Definition_of_Insanity()
    {
        Adventure.SetActive(false);
        Insanity.SetActive(true);
    }
}
