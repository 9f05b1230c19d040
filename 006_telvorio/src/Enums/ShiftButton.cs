namespace telvorio.Enums
{
    /// <summary>
    /// Buttons of the work form, posted as the action value to WorkController.ActionChooser.
    /// 27 is the production loss button of the location form; the others follow FormButtonValue.
    /// </summary>
    public enum ShiftButton
    {
        Save = 21,
        Copy = 23,
        GeneratePacks = 24,
        AddNewWork = 25,
        Finish = 26,
        ProductionLoss = 27,
    }
}
