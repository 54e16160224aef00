using System;

namespace Dalmevio.Development.Tools.Interfaces
{
    /// <summary>Where a reported exception comes from.</summary>
    public enum ExceptionSource
    {
        Service,
        AccessLayer,
        UserService,
    }

    /// <summary>What the caller was doing when the exception came.</summary>
    public enum ExceptionType
    {
        None,
        CommunicationException,
        ShowMessage,
        AddClientAsObserver,
        GetAggregatedPropertyData,
    }

    /// <summary>What the reporter suggests the listener do about it.</summary>
    public enum ExceptionAction
    {
        Continue,
        Rethrow,
        HandeledByCaller,
    }

    /// <summary>One reported exception with the text to show the user.</summary>
    public class ExceptionData
    {
        public Exception Exception { get; set; }
        public ExceptionSource Source { get; set; }
        public ExceptionType Type { get; set; }
        public ExceptionAction SuggestedAction { get; set; }
        public string MessageToShow { get; set; }
    }

    public delegate void ExceptionOccuredEventHandler(object sender, ExceptionData exceptionData);

    /// <summary>A service client that hands its exceptions to listeners instead of throwing them.</summary>
    public interface IExceptionReporter
    {
        event ExceptionOccuredEventHandler ExceptionOccured;
    }
}
