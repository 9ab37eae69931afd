/*
 * Defines the connector registry used to decode model names. Each static field builds an instance,
 * and its constructor appends that instance to a private list, which List exposes read-only for
 * code lookups. Field initializers run in declaration order, so List follows the order of the
 * fields below. The category enum holds the families that ConnectorTypeConvert.ToCategory assigns
 * to each single-character code.
 */
using GalteVan.Lib.Convert;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace GalteVan.Lib.Model
{
    /// <summary>
    /// These are the values returned by ToCategory. Type1 and Type2 are declared here but are not
    /// produced by that switch.
    /// </summary>
    [ComVisible(true)]
    public enum ConnectorTypeCategory
    {
        Unknown,
        None,
        CHadeMO,
        CCS1,
        CCS2,
        GBT,
        AC,
        ChaoJi, Wireless, Type1, Type2
    };

    /// <summary>
    /// Construction is limited to this assembly, and every constructed instance registers itself in
    /// _List.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConnectorType : ModelNameCodeModel
    {
        #region Static members
        /// <summary>
        /// ConnectorType map list in read only
        /// </summary>
        public static ReadOnlyCollection<ConnectorType> List { get { return new ReadOnlyCollection<ConnectorType>(_List); } }


        /// <summary>
        /// This list starts null, and the first constructor call creates it, so registration works
        /// while the static field initializers are still running. List wraps it in a new read-only
        /// view on each access instead of copying it.
        /// </summary>
        static List<ConnectorType> _List { get; set; }
        #endregion

        #region Constructor
        internal ConnectorType(string code, string description)
            : base(code, description)
        {
            if (_List == null)
            {
                _List = new List<ConnectorType>();
            }
            // Registration order is declaration order, which is also the order FirstOrDefault
            // searches. If two entries shared a code, lookup would return the first one.
            _List.Add(this);
        }
        #endregion

        #region Public Member
        /// <summary>
        /// Code "0" marks an empty connector slot. ModelName compares slots against this exact
        /// instance when it maps array indices to view indices.
        /// </summary>
        public static ConnectorType None = new ConnectorType("0", "None");
        /// <summary>
        /// "IEC 62196‐2 Type 1/SAE J1772 Plug"
        /// </summary>
        public static ConnectorType N1 = new ConnectorType("1", "IEC 62196-2 Type 1/SAE J1772 Plug)");
        public static ConnectorType N2 = new ConnectorType("2", "IEC 62196-2 Type 1/SAE J1772 Socket");
        public static ConnectorType N3 = new ConnectorType("3", "IEC 62196-2 Type 2 Plug");
        public static ConnectorType N4 = new ConnectorType("4", "IEC 62196-2 Type 2 Socket");
        public static ConnectorType N5 = new ConnectorType("5", "GB/T AC Plug");
        public static ConnectorType N6 = new ConnectorType("6", "GB/T AC Socket");
        public static ConnectorType N7 = new ConnectorType("7", "CCS2 AC Plug");
        public static ConnectorType N8 = new ConnectorType("8", "Type E socket");
        /// <summary>
        /// The letter codes below are DC or reserved connectors. Their order here does not follow
        /// the grouping in ToCategory, which decides the category from the code character alone.
        /// </summary>
        public static ConnectorType J = new ConnectorType("J", "CHAdeMO");
        public static ConnectorType U = new ConnectorType("U", "Natural cooling CCS1 combo");
        public static ConnectorType V = new ConnectorType("V", "Liquid cooling CCS1 combo");
        public static ConnectorType E = new ConnectorType("E", "Natural cooling CCS2 combo");
        public static ConnectorType F = new ConnectorType("F", "Liquid cooling CCS2 combo");
        public static ConnectorType G = new ConnectorType("G", "GBT DC");
        public static ConnectorType T = new ConnectorType("T", "Rema CCS1 300A");
        public static ConnectorType D = new ConnectorType("D", "Rema CCS2 300A");
        public static ConnectorType K = new ConnectorType("K", "CHadeMO 200A");
        public static ConnectorType M = new ConnectorType("M", "CCS2 80A");
        public static ConnectorType N = new ConnectorType("N", "CCS1 80A");
        public static ConnectorType P = new ConnectorType("P", "Phoenix CCS2 500A WaterCooling");
        public static ConnectorType R = new ConnectorType("R", "Phoenix CCS1 500A WaterCooling");
        public static ConnectorType C = new ConnectorType("C", "Reserved for ChaoJi");
        public static ConnectorType W = new ConnectorType("W", "Reserved for Wireless");
        public static ConnectorType B = new ConnectorType("B", "GBT YG PT1000");
        public static ConnectorType H = new ConnectorType("H", "WOER GBT 500A");
        public static ConnectorType A = new ConnectorType("A", "WOER GBT 400A");
        public static ConnectorType L = new ConnectorType("L", "CHAdeMO 80A");
        #endregion
    }
}
