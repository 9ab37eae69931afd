/*
 * Checks parsing of fourteen-character model names and of system IDs (a model name followed by a
 * serial number) from both strings and ASCII bytes. The tests assert the parsed fields, the
 * round-tripped text, value equality, the connector index maps and the category extension methods.
 */
using GalteVan.Lib;
using GalteVan.Lib.Convert;
using GalteVan.Lib.Model;
using System;
using System.Text;
using Xunit;

namespace FirmwareHeaderBuilder.Tests
{
    public class GalteVanTests
    {
        /// <summary>
        /// Parses the text through both the string and the byte overloads and fails unless both
        /// succeed and print the same text. It returns the string result, so every caller covers
        /// both paths.
        /// </summary>
        private static ModelName Parse(String text)
        {
            ModelName fromText, fromBytes;
            Assert.True(ModelName.TryParse(text, out fromText));
            Assert.True(ModelName.TryParse(Encoding.ASCII.GetBytes(text), out fromBytes));
            Assert.Equal(fromText.ToString(), fromBytes.ToString());
            return fromText;
        }

        [Fact]
        public void ModelNameTryParseReadsEveryPart()
        {
            ModelName modelName = Parse("DSYE251JEFU0P0");

            // Assert.Same checks reference identity, so the parsed parts must be the shared static
            // members themselves.
            Assert.Same(MajorType.DS, modelName.Type);
            Assert.Equal(MajorTypeCategory.DC, modelName.Type_Cat);
            Assert.Same(InputConfig.Y, modelName.InputConfig);
            Assert.Same(SafetyRegulation.E, modelName.SafetyReg);
            // The characters 251 are expected to give 250, so the power field is not read as a
            // plain number.
            Assert.Equal(250m, modelName.RatedPower);
            Assert.Equal(new[] { ConnectorType.J, ConnectorType.E, ConnectorType.F }, modelName.ConnectorTypes);
            Assert.Same(NetworkOption.EthBle, modelName.Network);
            Assert.Same(Generation.N0, modelName.Generation);
            Assert.Equal("P0", modelName.CustomCode);
            Assert.Equal("DSYE251JEFU0P0", modelName.ToString());
        }

        /// <summary>
        /// Fields by position are: type 0-1, input config 2, safety 3, power 4-6, connectors 7-9,
        /// network 10, generation 11, custom code 12-13. The first two cases are one character too
        /// short and one too long, and each of the others breaks exactly one field.
        /// </summary>
        [Theory]
        [InlineData("DSYE251JEFU0P")]
        [InlineData("DSYE251JEFU0P0X")]
        [InlineData("XXYE251JEFU0P0")]
        [InlineData("DSQE251JEFU0P0")]
        [InlineData("DSYQ251JEFU0P0")]
        [InlineData("DSYE251XEFU0P0")]
        [InlineData("DSYE251JXFU0P0")]
        [InlineData("DSYE251JEXU0P0")]
        [InlineData("DSYE251JEFX0P0")]
        [InlineData("DSYE251JEFUXP0")]
        public void ModelNameTryParseRefusesAWrongPart(String text)
        {
            ModelName modelName;

            // Both overloads must leave the out value null when they fail.
            Assert.False(ModelName.TryParse(text, out modelName));
            Assert.Null(modelName);
            Assert.False(ModelName.TryParse(Encoding.ASCII.GetBytes(text), out modelName));
            Assert.Null(modelName);
        }

        [Fact]
        public void SystemIDTryParseSplitsModelNameAndSerialNumber()
        {
            SystemID systemID, same, other;

            Assert.True(SystemID.TryParse("DSYE251JEFU0P0SN00123", out systemID));
            Assert.True(SystemID.TryParse(Encoding.ASCII.GetBytes("DSYE251JEFU0P0SN00123"), out same));
            Assert.True(SystemID.TryParse("DSYE251JEFU0P0SN00124", out other));

            Assert.Equal("DSYE251JEFU0P0", systemID.ModelName.ToString());
            Assert.Equal("SN00123", systemID.SerialNumber);
            Assert.Equal("SN00123DSYE251JEFU0P0", systemID.ToWifiPwd());
            // Equality and hashing go by value: the string and byte parses of one text are equal,
            // a different serial number makes them unequal, and comparing with null gives false.
            Assert.True(systemID == same);
            Assert.Equal(systemID.GetHashCode(), same.GetHashCode());
            Assert.True(systemID != other);
            Assert.False(systemID == null);

            Assert.False(SystemID.TryParse("XXYE251JEFU0P0SN00123", out systemID));
            Assert.False(SystemID.TryParse("DSYE251JEFU0P", out systemID));
            Assert.False(SystemID.TryParse((Byte[])null, out systemID));
            Assert.False(SystemID.TryParse((String)null, out systemID));
        }

        [Fact]
        public void ConnectorIndexesMapByMajorType()
        {
            SystemID dc, ac;
            // The TryParse results are not checked here, so a failed parse would leave null and
            // make the calls below fail.
            SystemID.TryParse("DSYE251J0FU0P0SN1", out dc);
            SystemID.TryParse("AWYE70010000P0SN1", out ac);

            // DC swaps slots 1 and 2 between the two orders and AC reverses all three. The DC view
            // index folds slots 1 and 2 onto 1.
            Assert.Equal(new[] { 0, 2, 1 }, new[] { dc.GetConnectorArrayIndex(0), dc.GetConnectorArrayIndex(1), dc.GetConnectorArrayIndex(2) });
            Assert.Equal(new[] { 2, 1, 0 }, new[] { ac.GetConnectorArrayIndex(0), ac.GetConnectorArrayIndex(1), ac.GetConnectorArrayIndex(2) });
            Assert.Equal(new[] { 0, 1, 1 }, new[] { dc.GetConnectorViewIndex(0), dc.GetConnectorViewIndex(1), dc.GetConnectorViewIndex(2) });

            // Assert.Throws needs the exact type Exception, so a derived exception such as
            // ArgumentOutOfRangeException would fail these checks.
            Assert.Throws<Exception>(() => dc.GetConnectorArrayIndex(3));
            Assert.Throws<Exception>(() => dc.GetConnectorArrayIndex(4));
            Assert.Throws<Exception>(() => dc.GetConnectorViewIndex(-1));
        }

        [Fact]
        public void ConvertersGiveTheCategories()
        {
            Assert.Equal(MajorTypeCategory.AC, MajorType.AW.ToCategory());
            Assert.Equal(MajorTypeCategory.DC, MajorType.DS.ToCategory());
            // ToCategory is an extension method, so it runs on a null receiver and must give
            // Unknown instead of throwing.
            Assert.Equal(MajorTypeCategory.Unknown, ((MajorType)null).ToCategory());

            Assert.Equal(ConnectorTypeCategory.None, ConnectorType.None.ToCategory());
            Assert.Equal(ConnectorTypeCategory.AC, ConnectorType.N1.ToCategory());
            Assert.Equal(ConnectorTypeCategory.AC, ConnectorType.N3.ToCategory());
            Assert.Equal(ConnectorTypeCategory.CHadeMO, ConnectorType.K.ToCategory());
            Assert.Equal(ConnectorTypeCategory.CHadeMO, ConnectorType.L.ToCategory());
            Assert.Equal(ConnectorTypeCategory.CCS1, ConnectorType.V.ToCategory());
            Assert.Equal(ConnectorTypeCategory.CCS2, ConnectorType.P.ToCategory());
            Assert.Equal(ConnectorTypeCategory.GBT, ConnectorType.G.ToCategory());
            Assert.Equal(ConnectorTypeCategory.GBT, ConnectorType.B.ToCategory());
            Assert.Equal(ConnectorTypeCategory.ChaoJi, ConnectorType.C.ToCategory());
            Assert.Equal(ConnectorTypeCategory.Wireless, ConnectorType.W.ToCategory());
            Assert.Equal(ConnectorTypeCategory.Unknown, ((ConnectorType)null).ToCategory());
        }
    }
}
