namespace FENTERIO.ClientSide
{
    /// <summary>
    /// A view model that a screen asks to reload its data (HomePageControl on selecting the home tab).
    /// </summary>
    public interface IViewMode
    {
        void Reflash();
    }

    /// <summary>
    /// Marks the screens that the main window hosts.
    /// </summary>
    public interface IControl
    {
    }
}
