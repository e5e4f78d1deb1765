namespace ListDriver
{
    /// <summary>
    /// The main window of the project editor, the MdiParent of the driver windows, implements this
    /// to show the driver's devices again after a device is saved or removed.
    /// </summary>
    public interface IListDriver
    {
        void RefreshDriver();
    }
}
