/*
 * Lets the Windows Forms designer write a ColumnItem out as code. It turns the item into an
 * InstanceDescriptor that pairs a five-parameter ColumnItem constructor with the values to pass to
 * it. Any other conversion is left to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using Controls.ImageListView;

namespace ColumnConverters {
    internal class ColumnInfoConverter : TypeConverter {

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if (destinationType == typeof(InstanceDescriptor)) {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (value is ColumnItem && destinationType == typeof(InstanceDescriptor)) {
                ColumnItem column = (ColumnItem)value;
                string text = column.Text;
                // A caption equal to DefaultText is passed as an empty string, so the generated
                // constructor call does not repeat the default text.
                if (text == column.DefaultText) {
                    text = string.Empty;
                }
                Type columnType = typeof(ColumnItem);
                // These types must match one ColumnItem constructor exactly, in this order. The
                // first type is read by reflection from the Type property's own declared type.
                Type[] parameterTypes = new Type[5] { columnType.GetProperty("Type").PropertyType, typeof(string), typeof(int), typeof(int), typeof(bool) };
                ConstructorInfo constructor = columnType.GetConstructor(parameterTypes);
                // The argument order follows parameterTypes: type, text, width, display index,
                // visibility.
                object[] arguments = new object[5] { column.Type, text, column.Width, column.DisplayIndex, column.Visible };
                return new InstanceDescriptor(constructor, arguments);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }

}
