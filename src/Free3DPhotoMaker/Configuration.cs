namespace Free3DPhotoMaker
{
    /// <summary>
    /// The program's keys in its settings store.
    /// </summary>
    public static class Configuration
    {
        public const string UseMultiCore = "UseMultiCore";
    }
}
