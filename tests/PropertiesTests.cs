/*
 * Checks by reflection that the public string constants of Properties sharing one value are
 * exactly the pairs listed in SharedPairs. Both sides become ordinal-sorted lines of names joined
 * by " = ", so the final assertion compares two ordered string sequences.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Garleza.ElUids.Tests
{
    public class PropertiesTests
    {
        /// <summary>
        /// The names that the comments in Properties.cs document as sharing one identifier.
        /// </summary>
        private static readonly string[][] SharedPairs =
        {
            new[] { "EM2VD_DeinterlaceMode", "EMC_DeinterlaceMode" },
            new[] { "EM2VD_DeinterlaceCondition", "EAVCDEC_DeinterlaceCondition" },
            new[] { "EM2VD_HQUpsample", "EAVCDEC_HQUpsample" },
            new[] { "EM2VD_FieldsReordering", "EAVCDEC_FieldsReordering" },
            new[] { "EM2VD_FieldsReorderingCondition", "EAVCDEC_FieldsReorderingCondition" },
            new[] { "EM2VD_FormatVideoInfo", "EAVCDEC_FormatVideoInfo" },
            new[] { "EM2VE_RC_SENSIBILITY", "EAVCENC_RC_SENSIBILITY" },
            new[] { "EM2VE_SAVE_STAT_IN_SINGLE_PASS", "EAVCENC_SAVE_STAT_IN_SINGLE_PASS" },
            new[] { "EMAC_Noise_Shaping", "EAACE_Noise_Shaping_Mode" },
            new[] { "EMPGDMX_PTSJUMPTHRESHOLD", "EMPGPDMX_PTSJUMPTHRESHOLD" },
            new[] { "EMPGDMX_STREAMTYPE", "EMPGPDMX_STREAMTYPE" },
            new[] { "EMPGDMX_MODE_MEDIATIME", "EMPGPDMX_MODE_MEDIATIME" },
            new[] { "EMPGDMX_DISCONTINUITY_GENERATE_DISABLE", "EMPGPDMX_DISCONTINUITY_GENERATE_DISABLE" },
        };

        [Fact]
        public void OnlyTheDocumentedPairsShareAnIdentifier()
        {
            // Constants are grouped ignoring case, since the Guid constructor reads hex digits in
            // either case. A group of three names would give one three-name line and fail against
            // the pairs.
            var shared = typeof(Properties)
                .GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.IsLiteral && field.FieldType == typeof(string))
                .GroupBy(field => (string)field.GetRawConstantValue(), StringComparer.OrdinalIgnoreCase)
                .Where(group => group.Count() > 1)
                .Select(group => string.Join(" = ", group.Select(field => field.Name).OrderBy(name => name, StringComparer.Ordinal)))
                .OrderBy(line => line, StringComparer.Ordinal);
            // Each pair is sorted the same way, so EMC_DeinterlaceMode and EM2VD_DeinterlaceMode
            // both give "EM2VD_DeinterlaceMode = EMC_DeinterlaceMode", since '2' orders before
            // 'C'.
            var documented = SharedPairs
                .Select(pair => string.Join(" = ", pair.OrderBy(name => name, StringComparer.Ordinal)))
                .OrderBy(line => line, StringComparer.Ordinal);

            // The sequences are compared element by element, so any unlisted shared value, or a
            // listed pair that no longer matches, makes them differ.
            Assert.Equal(documented, shared);
        }
    }
}
