namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    /// <summary>
    /// The actions of the MenuControl toolbar.
    /// </summary>
    public enum eMenuControl
    {
        Print,
        PreviewPrint,
        NormalReport,
        LineReport,
        Configuration,
        Remakes,
        OnOffLine,
        MainScreen,
        AlarmScreen,
        AGSendingBack,
        AOSendingBack,
        LP1,
        LP2,
        LP3,
        LP4,
        Chart1,
        Chart2,
        Chart4,
        ViewOnline,
        GoToSavedTime,
        SavedTimeManual,
        CopyViaTopTime,
        SendingBack,
    }
}
