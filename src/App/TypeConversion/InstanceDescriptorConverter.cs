/*
 * Converts ColorScheme values to and from strings for ComponentModel type conversion, and to an
 * InstanceDescriptor for design-time code serialization. Strings are produced with the scheme's
 * ToString and read back through the ColorScheme constructor that takes one string. Any other
 * type, and any value that is not a ColorScheme, falls through to ExpandableObjectConverter, which
 * still lets a property grid expand the scheme's properties.
 */
namespace App.TypeConversion
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.Reflection;
    using ColorSchemes;

    internal class InstanceDescriptorConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            bool canConvert;
            // String and InstanceDescriptor targets are claimed here because ConvertTo handles
            // both itself; any other target is whatever the base converter reports.
            bool isString = destinationType == typeof(string);
            if (isString)
            {
                canConvert = true;
            }
            else
            {
                bool isDescriptor = destinationType == typeof(InstanceDescriptor);
                if (isDescriptor)
                {
                    canConvert = true;
                }
                else
                {
                    canConvert = base.CanConvertTo(context, destinationType);
                }
            }
            return canConvert;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            bool canConvert;
            // String is the one source type added beyond the base; ConvertFrom turns it into a
            // scheme through the single-string constructor.
            bool isString = sourceType == typeof(string);
            if (isString)
            {
                canConvert = true;
            }
            else
            {
                canConvert = base.CanConvertFrom(context, sourceType);
            }
            return canConvert;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            object result;
            // A value that is not a ColorScheme, including null, goes straight to the base
            // conversion.
            if (value is ColorScheme)
            {
                ColorScheme scheme = value as ColorScheme;
                bool isString = destinationType == typeof(string);
                if (isString)
                {
                    result = scheme.ToString();
                }
                else
                {
                    bool isDescriptor = destinationType == typeof(InstanceDescriptor);
                    if (isDescriptor)
                    {
                        // The descriptor records the single-string constructor with the scheme's
                        // ToString text as its one argument, so serialized code rebuilds the
                        // scheme by calling that constructor with the same text.
                        ConstructorInfo constructor = typeof(ColorScheme).GetConstructor(new Type[] { typeof(string) });
                        result = new InstanceDescriptor(constructor, new object[] { scheme.ToString() });
                    }
                    else
                    {
                        result = base.ConvertTo(context, culture, value, destinationType);
                    }
                }
            }
            else
            {
                result = base.ConvertTo(context, culture, value, destinationType);
            }
            return result;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            bool notString;
            object returnValue;
            // A null value counts as not a string, so null and non-string inputs both go to the
            // base ConvertFrom.
            if (value != null)
            {
                notString = !(value is string);
            }
            else
            {
                notString = true;
            }
            if (!notString)
            {
                returnValue = new ColorScheme(value as string);
            }
            else
            {
                returnValue = base.ConvertFrom(context, culture, value);
            }
            return returnValue;
        }
    }
}
