/*
 * Each frame, copies the back and defend button captions and the label text from the current
 * language's tables, then polls both buttons. Either press calls ActivateWindow and hides global
 * unit 0 through its sc_global_move. Defend also makes global unit 0 hit global unit 1.
 */
using UnityEngine;

public class gwn_defence_town : MonoBehaviour {

    [SerializeField] gui_button2 button_back;
    [SerializeField] gui_button2 button_defend;
    [SerializeField] gui_label label;

    [SerializeField] global_windows script_windows;
    [SerializeField] sc_info script_info;
    [SerializeField] sc_language language;

    // initialization
    void Start()
    {
        
    }

    // update
    void Update()
    {
        // Reassigned every frame, so a language change shows on the next frame.
        button_back.text = language.menu_button.language[language.language].text[2];
        button_defend.text = language.gwn_other.language[language.language].text[24];
        label.text = language.gwn_other.language[language.language].text[23];


        if (button_back && button_back.down_pressed)
        {
            // Clearing the flag makes one press act once rather than on every later frame.
            button_back.down_pressed = false;

            // open window
            script_windows.ActivateWindow(false, 0, 0, true);

            script_windows.global_unit_0.GetComponent<sc_global_move>().Hide(false, script_windows.global_unit_0.GetComponent<sc_global_move>().target);
        }

        if (button_defend.down_pressed)
        {
            button_defend.down_pressed = false;

            // open window
            script_windows.ActivateWindow(false, 0, 0, true);
            script_windows.global_unit_0.GetComponent<sc_global_move>().Hide(false, script_windows.global_unit_0.GetComponent<sc_global_move>().target);

            // Runs only after the window call and the hide, passing unit 1's transform.
            script_windows.global_unit_0.HitUnit(script_windows.global_unit_1.transform);
        }
    }
}
