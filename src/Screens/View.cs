namespace ELLEDEX.MYdea.UI.Screens
{
    /// <summary>
    /// The screens that MainForm can show. Each IView answers to one of them.
    /// </summary>
    public enum View
    {
        Home,
        GotIdea,
        NameIt,
        About,
        Register,
        Mydeas,
        ViewIt,
        Actions
    }
}
