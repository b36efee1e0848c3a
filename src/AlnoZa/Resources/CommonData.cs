namespace AlnoZa.Resources
{
    /// <summary>
    /// Resources in the framework's assembly.
    /// </summary>
    public static class CommonData
    {
        /// <summary>
        /// The splash image's manifest resource name.
        /// </summary>
        public const string SplashPath = "AlnoZa.Resources.Splash.png";
    }
}
