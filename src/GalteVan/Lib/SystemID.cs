/*
 * Parses an identifier made of a 14-character model name followed by a serial number of any
 * length, and keeps the original text. The byte overload decodes ASCII and passes the result to
 * the string overload. That overload hands the first 14 characters to ModelName.TryParse and keeps
 * the rest as SerialNumber. Equality, hashing and both operators compare the source text, and the
 * connector index methods forward to the parsed ModelName.
 */
using System;
using System.Text;


using GalteVan.Lib.Convert;
using GalteVan.Lib.Model;
using System.Runtime.InteropServices;

namespace GalteVan.Lib
{
    [ComVisible(true)]
    public class SystemID
    {
        #region Properties
        public ModelName ModelName { get; private set; }
        public string SerialNumber { get; private set; }
        public string sourceString { get; private set; }
        #endregion

        #region Methods
        public static bool TryParse(byte[] byteData, out SystemID connectInfo)
        {
            connectInfo = null;

            // Input shorter than one model name is rejected before any decoding.
            if (byteData == null || byteData.Length < 14) return false;

            string _byteString = null;
            try
            {
                // ASCII decoding turns bytes above 0x7F into '?' instead of throwing. In the first
                // 14 characters this makes the code lookups fail, while in the serial part the '?'
                // is kept.
                _byteString = System.Text.Encoding.ASCII.GetString(byteData, 0, byteData.Length);
            }
            catch
            {
                return false;
            }

            if (!string.IsNullOrEmpty(_byteString))
            {
                return TryParse(_byteString, out connectInfo);
            }
            return false;
        }

        public static bool TryParse(string byteString, out SystemID connectInfo)
        {
            connectInfo = null;
            SystemID _temp = new SystemID();

            _temp.sourceString = byteString;
            if (_temp.sourceString == null || _temp.sourceString.Length < 14)
                return false;

            ModelName _modelName;
            // Only this prefix is validated. The characters after it are not checked.
            if (!ModelName.TryParse(_temp.sourceString.Substring(0, 14), out _modelName))
                return false;
            _temp.ModelName = _modelName;
            // The serial is empty when the input is exactly 14 characters long.
            _temp.SerialNumber = (_temp.sourceString.Substring(14));

            connectInfo = _temp;

            return true;
        }

        public string ToWifiPwd()
        {
            // The serial number comes first, then the model name's parsed string.
            return (SerialNumber + ModelName.ToString());
        }

        /// <summary>
        /// Find chageguu connector list view index by connector array index
        /// </summary>
        /// <remarks>
        /// mainly for show the correct chageguu array index tag
        /// </remarks>
        public int GetConnectorViewIndex(int arrayIndex)
        => ModelName.GetConnectorViewIndex(arrayIndex);

        /// <summary>
        /// Find chageguu connector array index by connector list view index
        /// </summary>
        /// <remarks>
        /// mainly for show the correct chageguu array index tag
        /// </remarks>
        public int GetConnectorArrayIndex(int viewIndex)
        => ModelName.GetConnectorArrayIndex(viewIndex);
        #endregion

        #region Override Methods
        public override string ToString()
        {
            return sourceString;
        }

        public override bool Equals(object obj)
        {
            // Any object whose ToString text matches counts as equal, including a plain string
            // that holds the same source text.
            return obj != null && obj.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            // This uses the same text as Equals, so equal instances produce equal hash codes.
            return ToString().GetHashCode();
        }

        public static bool operator== (SystemID a, SystemID b)
        {
            // object.Equals checks for null first, so two nulls are equal, and null against an
            // instance is unequal without calling the override.
            return object.Equals(a, b);
        }

        public static bool operator!=(SystemID a, SystemID b)
        {
            return !object.Equals(a, b);
        }
        #endregion
    }
}
