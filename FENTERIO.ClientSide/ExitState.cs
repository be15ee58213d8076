namespace FENTERIO.ClientSide
{
    /// <summary>
    /// What closing the main window does, as chosen in MainClosingWindow: hide it to the tray or
    /// end the program.
    /// </summary>
    public enum ExitState
    {
        MiniTray,
        Exit
    }
}
