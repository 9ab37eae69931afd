/*
 * Base type for every registry entry, holding its code and description. Both are set in the
 * constructor and can be changed afterwards only from inside this assembly.
 */
using System.Runtime.InteropServices;

namespace GalteVan.Lib.Model
{
    [ComVisible(true)]
    public class ModelNameCodeModel
    {
        public string Code { get; internal set; }
        public string Description { get; internal set; }

        public ModelNameCodeModel(string code, string description)
        {
            Code = code;
            Description = description;
        }
    }
}
