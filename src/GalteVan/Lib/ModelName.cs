/*
 * Decodes a fixed 14-character model name into typed parts: two characters of major type, one each
 * of input configuration and safety regulation, three of rated power, three connector codes, one
 * network option, one generation and a two-character custom code. TryParse checks the length, then
 * reads each field by position and looks it up in the matching registry, stopping at the first
 * unknown code. The modelNameString setter reuses TryParse, so the object changes only when given
 * a valid string. The connector index helpers translate between the three connector slots and a
 * display order, which either skips empty slots or depends on AC or DC type.
 */
using System;
using System.Text;

using GalteVan.Lib.Convert;
using GalteVan.Lib.Model;
using System.Runtime.InteropServices;


namespace GalteVan.Lib
{
    [ComVisible(true)]
    public class ModelName
    {
        #region Properties
        public MajorType Type { get; private set; }
        public InputConfig InputConfig { get; private set; }
        public SafetyRegulation SafetyReg { get; private set; }
        public decimal RatedPower {
            get;
            private set;
        }

        /// <summary>
        /// TryParse assigns this field directly, bypassing the setter, which would parse the string
        /// a second time.
        /// </summary>
        private string _modelNameString;

        /// <summary>
        /// After a successful parse this always holds three slots, in the order that characters 7
        /// to 9 appear.
        /// </summary>
        public ConnectorType[] ConnectorTypes { get; private set; }
        public NetworkOption Network { get; private set; }
        public Generation Generation { get; private set; }
        public string CustomCode { get; private set; }

        /// <summary>
        /// The category is derived on each read. On an instance whose Type is still null,
        /// ToCategory returns Unknown instead of throwing.
        /// </summary>
        public MajorTypeCategory Type_Cat { get { return Type.ToCategory(); } }
        public string modelNameString
        {
            get { return _modelNameString; }
            // An invalid value is silently ignored, and every property, including the stored
            // string, keeps its previous contents.
            set
            {
                ModelName _temp;
                if (TryParse(value, out _temp))
                {
                    Type = _temp.Type;
                    InputConfig = _temp.InputConfig;
                    SafetyReg = _temp.SafetyReg;
                    RatedPower = _temp.RatedPower;
                    ConnectorTypes = _temp.ConnectorTypes;
                    Network = _temp.Network;
                    Generation = _temp.Generation;
                    CustomCode = _temp.CustomCode;
                    // The string is stored last, so it matches the parts just copied above it.
                    _modelNameString = value;
                }
            }
        }
        #endregion

        #region Methods
        public static bool TryParse(byte[] modeNameByte, out ModelName modelName)
        {
            modelName = null;
            string _modeNameString;
            try
            {
                // UTF-8 decoding replaces invalid bytes instead of throwing, so the catch mainly
                // handles cases such as a null array.
                _modeNameString = Encoding.UTF8.GetString(modeNameByte, 0, modeNameByte.Length);
            }
            catch
            {
                return false;
            }

            // The length is counted in chars after decoding, so a multi-byte character counts
            // once. The string overload checks the length again.
            if (_modeNameString.Length != 14) return false;

            return TryParse(_modeNameString, out modelName);
        }

        public static bool TryParse(string modeNameString, out ModelName modelName)
        {
            modelName = null;
            ModelName _temp = new ModelName();

            // A null or wrong-length string fails before any lookup, which keeps every Substring
            // call below within range.
            if (modeNameString == null || modeNameString.Length != 14) return false;

            #region Setup all type
            //Get MajorType
            string str_Part_MajorType = modeNameString.Substring(0, 2);
            // Characters 0 and 1 must match a MajorType code exactly, for example "DW".
            _temp.Type = str_Part_MajorType.ToMajorType();
            if (_temp.Type == null) return false;

            //Get InputConfig
            string str_Part_InputConfig = modeNameString.Substring(2, 1);
            _temp.InputConfig = str_Part_InputConfig.ToInputConfig();
            if (_temp.InputConfig == null) return false;

            //Get SafetyRegulation
            string str_SafetyReg = modeNameString.Substring(3, 1);
            _temp.SafetyReg = str_SafetyReg.ToSafetyRegulation();
            if (_temp.SafetyReg == null) return false;

            //Get RatedPower
            string str_Part_RatedPower = modeNameString.Substring(4, 3);
            // These are characters 4 to 6. A value that does not parse becomes -1, and parsing
            // still continues.
            _temp.RatedPower = GetRatedPowerFromStr(str_Part_RatedPower);

            //Get ConnectorTypes
            _temp.ConnectorTypes = new ConnectorType[3];
            string str_Part_Connector = modeNameString.Substring(7, 3);
            // Characters 7, 8 and 9 fill slots 0 to 2 in order. "0" is a valid empty slot, but any
            // unknown code rejects the whole name.
            for (int i = 0; i < 3; i++)
            {
                string _c = str_Part_Connector.Substring(i, 1);
                _temp.ConnectorTypes[i] = _c.ToConnectorType();
                if (_temp.ConnectorTypes[i] == null) return false;
            }

            //Get NetworkOption
            string str_Part_NetworkOption = modeNameString.Substring(10, 1);
            _temp.Network = str_Part_NetworkOption.ToNetworkOption();
            if (_temp.Network == null)
            {
                return false;
            }

            //Get Generation
            string str_Part_Generation = modeNameString.Substring(11, 1);
            _temp.Generation = str_Part_Generation.ToGeneration();
            if (_temp.Generation == null)
            {
                return false;
            }

            //Get CustomCode
            _temp.CustomCode = modeNameString.Substring(12, 2);
            #endregion

            // This is reached only after every lookup succeeded. A false return therefore always
            // leaves modelName null.
            _temp._modelNameString = modeNameString;
            modelName = _temp;

            return true;
        }

        public override string ToString()
        {
            // Returns the parsed string, or null on an instance that was never parsed or assigned
            // a value.
            return modelNameString;
        }

        /// <summary>
        /// Find chageguu connector list view index by connector array index
        /// </summary>
        /// <remarks>
        /// mainly for show the correct chageguu array index tag
        /// </remarks>
        public int GetConnectorViewIndex(int arrayIndex)
        {
            // Only the three connector slots are accepted. ConnectorTypes must already be set, so
            // this needs a parsed instance.
            if (arrayIndex < 0 || arrayIndex > 2)
            {
                throw new Exception("connector Array index out of range");
            }

            int mapIndex = arrayIndex;
            // The loop counts the None slots before arrayIndex and subtracts them. With connectors
            // E, 0, J, array index 2 loses one empty slot and gives view index 1. The match
            // against None compares references, which works because parsed slots hold the registry
            // instances themselves.
            while (arrayIndex >= 0)
            {
                arrayIndex--;
                if (arrayIndex >= 0 && ConnectorTypes[arrayIndex] == ConnectorType.None)
                {
                    mapIndex--;
                }
            }

            return mapIndex;
        }

        /// <summary>
        /// Find chageguu connector array index by connector list view index
        /// </summary>
        /// <remarks>
        /// mainly for show the correct chageguu array index tag
        /// </remarks>
        public int GetConnectorArrayIndex(int viewIndex)
        {
            // Values 0 to 3 pass this check, but only 0 to 2 are mapped below, so 3 reaches the
            // final throw.
            if (viewIndex < 0 || viewIndex > 3)
            {
                throw new Exception("connector Array index out of range");
            }

            // The category is used as text: "DC" and "AC" select a mapping by their first letter,
            // while "Unknown" and "Hybrid" fall through to the throw.
            string majorCate = Convert.MajorTypeConvert.ToCategory(Type).ToString();

            // DC swaps the last two slots, so view 1 is slot 2. AC reverses all three, so view 0
            // is slot 2.
            if(majorCate.StartsWith("D"))
            {
                if(viewIndex==0) return 0;
                if(viewIndex==1) return 2;
                if(viewIndex==2) return 1;
            }
            else if(majorCate.StartsWith("A"))
            {
                if(viewIndex==0) return 2;
                if(viewIndex==1) return 1;
                if(viewIndex==2) return 0;
            }

            throw new Exception("GetConnectorArrayIndex error");
        }
        #endregion
        #region Private method
        /// <summary>
        /// Last digit is digit number and the rest of string is significant number
        /// Ex: string "211" means 21 * 10 ^ 1 = 210
        /// </summary>
        /// <param name="fromStr"></param>
        /// <returns></returns>
        static decimal GetRatedPowerFromStr(string fromStr)
        {
            int number;
            // Anything int.TryParse rejects, or a negative value such as "-12", returns -1.
            if (!int.TryParse(fromStr, out number)
                || number < 0)
                return -1;
            // Integer division drops the last digit, which becomes the exponent. "211" gives 21
            // times 10^1 = 210, and "075" gives 7 times 10^5 = 700000.
            decimal significantNumber = number / 10;
            int digitNumber = number % 10;

            return significantNumber * (decimal)Math.Pow(10, digitNumber);
        }
        #endregion
    }
}
