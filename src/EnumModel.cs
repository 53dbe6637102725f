/*
 * Plain data holder pairing an index and register address with a name, raw register words, text
 * form and read-only flag.
 */
using System;

namespace DeraggerSoftware
{
    public class EnumModel
    {
        public UInt16 Index { get; set; }
        public UInt16 RegAddr { get; set; }
        public string Name { get; set; }
        public UInt16[] Value { get; set; }
        public String StringValue { get; set; }
        public Boolean ReadOnly { get; set; }
    }
}
