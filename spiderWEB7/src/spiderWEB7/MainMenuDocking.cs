namespace spiderWEB7
{
    /// <summary>
    /// Where the Ignition panel opens: Hidden floats it as an MDI child, Left and Right dock it.
    /// </summary>
    public enum MainMenuDocking
    {
        Hidden,
        Left,
        Right
    }
}
