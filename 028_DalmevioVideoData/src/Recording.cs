namespace Dalmevio.Video.Data
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    #endregion Using Directives

    /// <summary>
    /// Recording.
    /// </summary>
    [DataContract]
    public class Recording : INotifyPropertyChanged
    {
        #region (Declarations)

        /// <summary>
        /// Start time.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// Stop time.
        /// </summary>
        private DateTime stopTime;

        #endregion (Declarations)

        #region (Events)

        /// <summary>
        /// Change event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion (Events)

        #region (Properties)

        /// <summary>
        /// Start time.
        /// </summary>
        [DataMember]
        public DateTime StartTime
        {
            // The class has no parameterless constructor, which DataContractSerializer does not
            // need because it builds instances without running any constructor.
            get
            {
                return startTime;
            }

            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks count as equal, and no event is raised.
                if (value != startTime)
                {
                    startTime = value;
                    this.OnPropertyChanged("StartTime");
                }
            }
        }

        /// <summary>
        /// Stop time.
        /// </summary>
        [DataMember]
        public DateTime StopTime
        {
            get
            {
                return stopTime;
            }

            // Changing StopTime alone raises only "StopTime". Views that show a value derived from
            // both times need to listen for both names.
            set
            {
                if (value != stopTime)
                {
                    stopTime = value;
                    this.OnPropertyChanged("StopTime");
                }
            }
        }

        #endregion (Properties)

        #region (Constructors)

        /// <summary>
        /// Initializes a new instance of the <see cref="Recording"/> class.
        /// </summary>
        /// <param name="start">Start.</param>
        /// <param name="stop">Stop.</param>
        public Recording(DateTime start, DateTime stop)
        {
            // No check is made that start comes before stop, so a recording may have a negative
            // span. With no handlers attached yet, these setters raise no events.
            StartTime = start;
            StopTime = stop;
        }

        #endregion (Constructors)

        #region (Methodes)

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A virtual hook, so subclasses can change or add to the notification. The event is
            // null when no handler is attached.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion (Methodes)
    }
}
