/*
 * Holds a recorder's name, its active flag and an observable list of Recording entries, all marked
 * for data-contract serialization. Each setter stores a value only when it differs from the
 * current one, then calls OnPropertyChanged with the property's name, so listeners hear only of
 * real changes. The constructor sets defaults through these same setters.
 */
namespace Dalmevio.Video.Data
{
    #region Using Directives

    using System.ComponentModel;
    using System.Runtime.Serialization;

    using Dalmevio.Development.Collections;

    #endregion Using Directives

    /// <summary>
    /// Recorder.
    /// </summary>
    [DataContract]
    public class Recorder : INotifyPropertyChanged
    {
        #region (Declarations)

        /// <summary>
        /// Recordings.
        /// </summary>
        private ObservableList<Recording> recordings;

        /// <summary>
        /// Name.
        /// </summary>
        private string name;

        /// <summary>
        /// Is recorder active.
        /// </summary>
        private bool isActive;

        #endregion (Declarations)

        #region (Events)

        /// <summary>
        /// Change event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion (Events)

        #region (Properties)

        /// <summary>
        /// Recordings.
        /// </summary>
        [DataMember]
        public ObservableList<Recording> Recordings
        {
            get
            {
                return recordings;
            }

            set
            {
                // Compares references, not contents: assigning another list with the same items
                // still raises the event, while reassigning the same instance does nothing. Adding
                // or removing items inside the list does not raise this event.
                if (!object.ReferenceEquals(value, recordings))
                {
                    recordings = value;
                    this.OnPropertyChanged("Recordings");
                }
            }
        }

        /// <summary>
        /// Name.
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // String inequality compares by value, so an equal string raises nothing, while
                // null and empty count as different.
                if (value != name)
                {
                    name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Is recorder active.
        /// </summary>
        [DataMember]
        public bool IsActive
        {
            get
            {
                return isActive;
            }

            set
            {
                // Setting true while already true returns early without an event.
                if (value != isActive)
                {
                    isActive = value;
                    this.OnPropertyChanged("IsActive");
                }
            }
        }

        #endregion (Properties)

        #region (Constructors)

        /// <summary>
        /// Initializes a new instance of the <see cref="Recorder"/> class.
        /// </summary>
        public Recorder()
        {
            // The field starts null, so the setter sees a new reference and calls
            // OnPropertyChanged; no outside handler can be attached yet.
            Recordings = new ObservableList<Recording>();
            // Name starts empty rather than null.
            Name = string.Empty;
            // The field already defaults to false, so this setter finds no change and raises
            // nothing.
            IsActive = false;
        }

        #endregion (Constructors)

        #region (Methodes)

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscriber the event is null, so the call is skipped.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion (Methodes)
    }
}
