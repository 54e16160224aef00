/*
 * Routes every failure of a WCF client proxy through one handler. processException logs the error,
 * stamps it with the subclass's ExceptionSource and adds a permissions message for access-denied
 * errors. It then raises ExceptionOccured to subscribers, or logs a warning when nobody is
 * subscribed. Subscriptions are changed without locks, and each subclass supplies ExceptionSource
 * and Dispose.
 */
using System;
using System.Threading;
using log4net;
using Dalmevio.Development.Tools.Interfaces;

namespace Dalmevio.Development.Services.Base
{
    ///<summary>
    ///WcfServiceProxy is done in this way to allow us to dispose of the proxy after use and re-create it after a fault
    ///</summary>
    public abstract class WcfServiceProxy : IDisposable, IExceptionReporter
    {
        /// <summary>
        /// Static, so every subclass shares one logger named after the base type rather than the
        /// subclass.
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(typeof(WcfServiceProxy));

        #region Exception Handler
        protected abstract ExceptionSource ExceptionSource { get; } // Exception Publisher implementation

        protected virtual void processException(ExceptionData e)
        {
            log.Error("WCF Service Failure!", e.Exception);

            e.Source = ExceptionSource;
            // The check is on the message text, and a null Exception skips it. For example,
            // MessageToShow "Save failed" becomes "Save failed", a blank line, then the translated
            // text; a null or empty message gets only the translated text.
            if (e.Exception != null && e.Exception.Message.Contains("Access is denied"))
            {
                e.MessageToShow = (!String.IsNullOrEmpty(e.MessageToShow) ? e.MessageToShow + Environment.NewLine + Environment.NewLine : String.Empty) +
                    DbTranslator.Translate("You don't have permissions to perform this operation.");
            }

            // Subscribers run synchronously on the caller's thread before processException
            // returns.
            if (onExceptionOccured != null)
            {
                onExceptionOccured(this, e);
            }
            else
            {
                log.Warn("No methods are attached to exception handler for " + GetType().FullName + ". Your form should reference the service object via [WithEvents]");
            }
        }

        private ExceptionOccuredEventHandler onExceptionOccured;
        public event ExceptionOccuredEventHandler ExceptionOccured
        {
            add
            {
                ExceptionOccuredEventHandler oldHandler, newHandler;
                // Takes a snapshot, builds a new combined delegate and publishes it only if the
                // field still holds that snapshot; otherwise another thread changed it, and the
                // loop retries so no concurrent subscription is lost.
                do
                {
                    oldHandler = onExceptionOccured;
                    newHandler = (ExceptionOccuredEventHandler)Delegate.Combine(oldHandler, value);
                }
                while (Interlocked.CompareExchange(ref onExceptionOccured, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                ExceptionOccuredEventHandler oldHandler, newHandler;
                do
                {
                    oldHandler = onExceptionOccured;
                    // Removing a handler that is not subscribed leaves the list unchanged, and
                    // removing the last one sets the field to null.
                    newHandler = (ExceptionOccuredEventHandler)Delegate.Remove(oldHandler, value);
                }
                while (Interlocked.CompareExchange(ref onExceptionOccured, newHandler, oldHandler) != oldHandler);
            }
        }
        #endregion // Exception Handler

        #region Constructor
        protected WcfServiceProxy()
        {
        }
        #endregion // Constructor

        #region Abstract Methods
        /// <summary>
        /// Each subclass decides how its own channel is closed.
        /// </summary>
        public abstract void Dispose();
        #endregion // Abstract Methods
    }
}
