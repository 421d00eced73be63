/*
 * Maps a row of the Addons table keyed by ID, holding an add-on's name, active flag, package
 * bytes, settings text and update time.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("Addons")]
    [PrimaryKey("ID")]
    public class Addon
    {
        public int Id { get; set; }

        public string Name { get; set; }

        [Column("AddonType")]
        public string AddonTypeString { get; set; }

        /// <summary>
        /// Not mapped; each read parses AddonTypeString and each write replaces it, so the string
        /// column is the only stored state.
        /// </summary>
        [Ignore]
        public AddonType AddonType
        {
            get
            {
                return AddonTypeString.ToEnum<AddonType>();
            }
            set
            {
                AddonTypeString = value.ConvertToString();
            }
        }

        public bool Active { get; set; }

        public byte[] Package { get; set; }

        public string Settings { get; set; }

        public DateTime LastUpdated { get; set; }
    }
}
