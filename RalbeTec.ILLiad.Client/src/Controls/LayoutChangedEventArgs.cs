using System.IO;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The <see cref="System.EventArgs"/> passed when when the layout is changed.
    /// </summary>
    public class LayoutChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Null when the event comes from a layout edit alone rather than from a mapping change;
        /// the constructor stores whatever it is given.
        /// </summary>
        private MappingChangedEventArgs mappingEventArgs;
        /// <summary>
        /// Passed through as given and never rewound, so readers should set Position before reading
        /// it.
        /// </summary>
        private MemoryStream layoutStream;

        /// <summary>
        /// Gets the mapping event args.
        /// </summary>
        /// <value>The mapping event args.</value>
        public MappingChangedEventArgs MappingEventArgs
        {
            get { return mappingEventArgs; }
        }
        /// <summary>
        /// Gets the layout stream.
        /// </summary>
        /// <value>The layout stream.</value>
        public MemoryStream LayoutStream
        {
            get { return layoutStream; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LayoutChangedEventArgs"/> class.
        /// </summary>
        /// <param name="layoutStream">The layout stream.</param>
        /// <param name="mappingEventArgs">The mapping event args.</param>
        public LayoutChangedEventArgs(MemoryStream layoutStream, MappingChangedEventArgs mappingEventArgs)
        {
            this.layoutStream = layoutStream;
            this.mappingEventArgs = mappingEventArgs;
        }
    }
}
