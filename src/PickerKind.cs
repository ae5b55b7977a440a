/// <summary>
/// Which of the three code lists PickerDialog chooses from (OptionsForm's first, second and third picker).
/// </summary>
internal enum PickerKind
{
    Primary,
    Secondary,
    Tertiary
}
