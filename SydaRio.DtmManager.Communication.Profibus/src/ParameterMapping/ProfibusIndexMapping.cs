using System.Collections.Generic;

namespace SydaRio.DtmManager.Communication.Profibus.ParameterMapping
{
    /// <summary>
    /// Contains the Profibus communication raw data and other information.
    /// </summary>
    public class ProfibusIndexMapping
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfibusIndexMapping" /> class.
        /// </summary>
        /// <param name="slot">The slot of mapping.</param>
        /// <param name="index">The index of mapping.</param>
        public ProfibusIndexMapping(byte slot, byte index)
        {
            // Slot and Index are bytes, so each ranges from 0 to 255.
            Slot = slot;
            Index = index;
            // The list starts empty rather than null, but the public setter can still replace it.
            ProfibusParameterData = new List<ProfibusParameterMappingBase>();
        }

        /// <summary>
        /// Gets or sets the slot.
        /// </summary>
        /// <value>The slot.</value>
        public byte Slot { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        public byte Index { get; set; }

        /// <summary>
        /// Gets or sets the collection of mapping between device parameters of DTM and Profibus compunication parameters.
        /// </summary>
        /// <value>The Profibus parameter data.</value>
        public List<ProfibusParameterMappingBase> ProfibusParameterData { get; set; }
    }
}
