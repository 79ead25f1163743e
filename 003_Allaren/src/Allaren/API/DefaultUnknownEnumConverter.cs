/*
 * Newtonsoft converter that reads a string token either as a member name or as a number in the
 * enum's underlying type. Anything else, and any exception while reading, gives the member whose
 * value is zero. CanConvert limits the converter to enum types that define a zero member, so the
 * fallback is a real member, and tokens that are not strings go to the base StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using TBS;

namespace Allaren.API
{
    /// <summary>
    /// Reads enum strings by name or number. Values it does not recognize become the default
    /// numeric value instead of failing deserialization.
    /// </summary>
    public class DefaultUnknownEnumConverter : StringEnumConverter
    {
        static int s_defaultValue = 0;

        public DefaultUnknownEnumConverter() { }

        /// <summary>
        /// Example for an enum with A = 0 and B = 1: "B" and "1" both give B, while "7" and "X"
        /// both give A.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Unwraps Nullable<T> so that the checks below run against the enum type itself.
            var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
            try
            {
                if (reader.Value is string s)
                {
                    if (type.IsEnum)
                    {
                        if (type.IsEnumDefined(s))
                            return DataHelper.Parse(s, type);

                        //string <-> enum
                        if (DataHelper.TryParse(s, type.GetEnumUnderlyingType(), out var result))
                        {
                            if (type.IsEnumDefined(result))
                                return DataHelper.ChangeType(s, type);
                        }
                    }

                    return Enum.Parse(type, string.Format("{0}", s_defaultValue));
                }

                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch
            {
                // Any failure, including one from the base converter, yields the zero member
                // instead of an exception.
                return Enum.Parse(type, string.Format("{0}", s_defaultValue));
            }

        }

        public override bool CanConvert(Type objectType)
        {
            // Enum.IsDefined needs the zero converted to the underlying type, for example a byte
            // for an enum declared as byte, or it throws.
            return base.CanConvert(objectType) && objectType.IsEnum && Enum.IsDefined(objectType, Convert.ChangeType(s_defaultValue, Enum.GetUnderlyingType(objectType)));
        }
    }
}
