namespace RaldaVel.Class
{
    /// <summary>
    /// The working modes of the main window.
    /// </summary>
    public class ViaConfigFile
    {
        public enum LanguageType
        {
            VoiceInput,
            Translation
        }
    }
}
