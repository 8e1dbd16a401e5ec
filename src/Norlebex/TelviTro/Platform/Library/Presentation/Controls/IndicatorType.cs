namespace Norlebex.TelviTro.Platform.Library.Presentation.Controls
{
    /// <summary>
    /// Kind of an indicator, which chooses the brush it is shown with
    /// </summary>
    public enum IndicatorType
    {
        /// <summary>
        /// Input given by the user
        /// </summary>
        UserInput,

        /// <summary>
        /// Reaction of the system
        /// </summary>
        SystemReaction,

        /// <summary>
        /// Information
        /// </summary>
        Information,

        /// <summary>
        /// A running process
        /// </summary>
        Process,

        /// <summary>
        /// Exclamation
        /// </summary>
        Exclamation,

        /// <summary>
        /// Error
        /// </summary>
        Error,

        /// <summary>
        /// Warning
        /// </summary>
        Warning,

        /// <summary>
        /// Acknowledged
        /// </summary>
        Acknowledged,

        /// <summary>
        /// Completed
        /// </summary>
        Completed,

        /// <summary>
        /// Stopped
        /// </summary>
        Stopped,

        /// <summary>
        /// Inactive
        /// </summary>
        Inactive
    }
}
