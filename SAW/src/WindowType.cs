namespace SAW
{
    /// <summary>
    /// What FormProjectInfo does: open a project file or save the project to one.
    /// </summary>
    public enum WindowType
    {
        OPEN,
        SAVE
    }
}
