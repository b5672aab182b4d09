namespace TELLERA.AppFwk
{

    /// <summary>
    /// How ECCheckedGroupBox shows its check state in the caption.
    /// </summary>
    public enum ENCheckedGroupBoxStyle
    {

        CheckBox,

        Image,

        LED

    }

}
