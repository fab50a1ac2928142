/*
 * Two plain data holders, one for an image record and one for a showroom address, each exposing
 * public get/set properties that read and write private backing fields with no checks or
 * conversion.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class SpbCianUserImages
    {
        /// <summary>
        /// Each backing field is hidden from the debugger's variable views, so an inspected
        /// instance shows only the public property beside it rather than both copies of every
        /// value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string externalIdValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int heightValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long idValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string urlValue;

        /// <summary>
        /// Property names are kept exactly as written, and serializers that map by member name,
        /// such as Newtonsoft.Json by default, use them as the keys.
        /// </summary>
        public string external_id
        {
            get => externalIdValue;
            set => externalIdValue = value;
        }

        /// <summary>
        /// Nothing is validated: height and id stay zero and the strings stay null until assigned.
        /// </summary>
        public int height
        {
            get => heightValue;
            set => heightValue = value;
        }

        public long id
        {
            get => idValue;
            set => idValue = value;
        }

        public string url
        {
            get => urlValue;
            set => urlValue = value;
        }
    }

    /// <summary>
    /// Every address part, postcode included, is held as a string with no format rule.
    /// </summary>
    public class SpbCianShowroomAddress
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pincodeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string addressLine1Value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string addressLine2Value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string localityValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cityValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string stateValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string latitudeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string longitudeValue;

        public string Pincode
        {
            get => pincodeValue;
            set => pincodeValue = value;
        }

        public string addressLine1
        {
            get => addressLine1Value;
            set => addressLine1Value = value;
        }

        public string addressLine2
        {
            get => addressLine2Value;
            set => addressLine2Value = value;
        }

        public string locality
        {
            get => localityValue;
            set => localityValue = value;
        }

        public string city
        {
            get => cityValue;
            set => cityValue = value;
        }

        public string state
        {
            get => stateValue;
            set => stateValue = value;
        }

        /// <summary>
        /// Coordinates are stored as text, so whatever string is assigned is returned unchanged and
        /// any numeric parsing falls to the caller.
        /// </summary>
        public string latitude
        {
            get => latitudeValue;
            set => latitudeValue = value;
        }

        public string longitude
        {
            get => longitudeValue;
            set => longitudeValue = value;
        }
    }
}
