namespace Dalmevio.Video.Data
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    #endregion Using Directives

    /// <summary>
    /// Playlist.
    /// </summary>
    [DataContract]
    public class Playlist
    {
        #region (Declarations)

        /// <summary>
        /// Elements.
        /// </summary>
        private List<PlaylistElement> elements;

        /// <summary>
        /// Actual element.
        /// </summary>
        private int actualElement;

        #endregion (Declarations)

        #region (Properties)

        /// <summary>
        /// Elements.
        /// </summary>
        [DataMember]
        public List<PlaylistElement> Elements
        {
            get { return elements; }
            set { elements = value; }
        }

        /// <summary>
        /// Actual element.
        /// </summary>
        /// <value>
        /// The actual element.
        /// </value>
        public int ActualElement
        {
            get
            {
                // Not a DataMember, so the position is lost when the playlist is serialized and
                // comes back as 0.
                return actualElement;
            }

            set
            {
                actualElement = value;
            }
        }

        /// <summary>
        /// Gets the total time.
        /// </summary>
        /// <value>
        /// The total time.
        /// </value>
        public double TotalTime
        {
            get
            {
                // Sums every element's Duration, then takes away the first element's StartTime.
                // Example: durations 10 and 20 with a first start of 4 give 26.
                double time = 0;

                // Elements is read without a null check, unlike StartTime. Assigning null to
                // Elements, or a deserialized playlist with no elements, makes this throw.
                for (int i = 0; i < Elements.Count; i++)
                {
                    // Calculate total time.
                    time = time + Elements[i].Duration;
                }

                //Subtract to real duration because first playlist element
                //can start with a offset
                time = time - StartTime;

                return time;
            }
        }

        /// <summary>
        /// Gets the starttime.
        /// </summary>
        /// <value>
        /// The starttime.
        /// </value>
        public double StartTime
        {
            get
            {
                // An empty or null list gives 0, so TotalTime on an empty list is 0.
                if (Elements != null && Elements.Count > 0)
                {
                    // Only the first element's offset counts. Offsets of later elements do not
                    // change the start or the total.
                    return Elements.First().StartTime;
                }

                return 0;
            }
        }

        #endregion (Properties)

        #region (Constructors)

        /// <summary>
        /// Initializes a new instance of the <see cref="Playlist"/> class.
        /// </summary>
        public Playlist()
        {
            // DataContractSerializer does not run this constructor, so a playlist read from data
            // keeps whatever the data holds for Elements.
            Elements = new List<PlaylistElement>();
        }

        #endregion (Constructors)
    }
}
