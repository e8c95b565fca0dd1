/*
 * On a button click, shows both dropdowns' selected indices, or an error text when the placeholder
 * dropdown's value is not above -1; only that dropdown is checked.
 */
using TMPro;
using UnityEngine;

public class DropdownSample : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI text;

    [SerializeField]
    private TMP_Dropdown dropdownWithoutPlaceholder;

    [SerializeField]
    private TMP_Dropdown dropdownWithPlaceholder;

    public void OnButtonClick()
    {
        text.text =
            dropdownWithPlaceholder.value > -1
                ? "Selected values:\n"
                    + dropdownWithoutPlaceholder.value.ToString()
                    + " - "
                    + dropdownWithPlaceholder.value.ToString()
                : "Error: Please make a selection";
    }
}
