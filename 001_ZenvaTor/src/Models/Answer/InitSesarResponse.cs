/*
 * Extends the JalvaVex answer type with a bag of exception notifications, and its parameterless
 * constructor adds nothing more.
 */
namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Transport;
    using ZenvaTor.JalvaVex;

    /// <summary>
    /// Represents the result of <see cref="InitSesar()"/>
    /// </summary>
    public class InitSesarResponse : ZenvaTor.JalvaVex.Answer
    {
        #region Property

        /// <summary>
        /// Stays null unless it is assigned.
        /// </summary>
        public NotificationBags ExceptionNotificationBags { get; set; }
        #endregion

        #region Constructors

        public InitSesarResponse()
        {
        }
        #endregion
    }
}
