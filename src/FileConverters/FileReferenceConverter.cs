/*
 * Lets the designer serialize a FileItem as code. It builds an InstanceDescriptor for the FileItem
 * constructor that takes two strings and a ContentAlignment, and leaves other target types and
 * values to the base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using FileItems;

namespace FileConverters {
    internal class FileReferenceConverter : TypeConverter {

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if (destinationType == typeof(InstanceDescriptor)) {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (value is FileItem && destinationType == typeof(InstanceDescriptor)) {
                FileItem item = (FileItem)value;
                Type itemType = typeof(FileItem);
                // GetConstructor looks for a public constructor whose parameter list matches this
                // array exactly, in this order.
                ConstructorInfo constructor = itemType.GetConstructor(new Type[3] { typeof(string), typeof(string), typeof(System.Drawing.ContentAlignment) });
                // These values fill the constructor parameters by position: FileName, then Text,
                // then Tag.
                object[] arguments = new object[3] { item.FileName, item.Text, item.Tag };
                return new InstanceDescriptor(constructor, arguments);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }

}
