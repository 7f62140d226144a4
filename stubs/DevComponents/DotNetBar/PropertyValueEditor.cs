// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the property value editors of AdvPropertyGrid (an attribute that makes a property's editing control, and the drop-down that shows it).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DevComponents.DotNetBar
{
    /// <summary>Put on a property: AdvPropertyGrid edits the property with the control CreateEditor makes.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class PropertyValueEditor : Attribute
    {
        public abstract IPropertyValueEditor CreateEditor(PropertyDescriptor propertyDescriptor, object targetObject);
    }

    /// <summary>A control that edits one property value in AdvPropertyGrid.</summary>
    public interface IPropertyValueEditor
    {
        Font EditorFont { get; set; }
        bool IsEditorFocused { get; }
        void FocusEditor();
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }

    /// <summary>Drops down, under the grid's value cell, the control a property's PropertyValueEditor makes.</summary>
    internal sealed class PropertyValueEditorDropDown : UITypeEditor
    {
        static PropertyValueEditor EditorOf(ITypeDescriptorContext context) =>
            context?.PropertyDescriptor?.Attributes.OfType<PropertyValueEditor>().FirstOrDefault();

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) =>
            EditorOf(context) != null ? UITypeEditorEditStyle.DropDown : UITypeEditorEditStyle.None;

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var attribute = EditorOf(context);
            var service = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (attribute == null || service == null) return value;
            var editor = attribute.CreateEditor(context.PropertyDescriptor, context.Instance);
            if (!(editor is Control control)) return value;
            using (control)
            {
                editor.EditValue = value;
                service.DropDownControl(control);
                object result = editor.EditValue;
                var type = context.PropertyDescriptor.PropertyType;
                if (result == null || type.IsInstanceOfType(result)) return result;
                var converter = context.PropertyDescriptor.Converter;
                return converter != null && converter.CanConvertFrom(result.GetType()) ? converter.ConvertFrom(result) : Convert.ChangeType(result, Nullable.GetUnderlyingType(type) ?? type);
            }
        }
    }

    /// <summary>Gives the properties that carry a PropertyValueEditor the drop-down editor above.</summary>
    internal sealed class PropertyValueEditorProvider : TypeDescriptionProvider
    {
        public PropertyValueEditorProvider(TypeDescriptionProvider parent) : base(parent) { }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> registered = new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();

        /// <summary>Adds the provider to an object (once) when a property of its type carries a PropertyValueEditor.</summary>
        public static void Register(object instance)
        {
            if (instance == null || registered.TryGetValue(instance, out _)) return;
            registered.Add(instance, null);
            if (TypeDescriptor.GetProperties(instance.GetType()).Cast<PropertyDescriptor>().Any(p => p.Attributes.OfType<PropertyValueEditor>().Any()))
                TypeDescriptor.AddProvider(new PropertyValueEditorProvider(TypeDescriptor.GetProvider(instance)), instance);
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) => new Descriptor(base.GetTypeDescriptor(objectType, instance));

        sealed class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor parent) : base(parent) { }

            public override PropertyDescriptorCollection GetProperties() => WithEditors(base.GetProperties());
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => WithEditors(base.GetProperties(attributes));

            static PropertyDescriptorCollection WithEditors(PropertyDescriptorCollection properties) =>
                new PropertyDescriptorCollection(properties.Cast<PropertyDescriptor>()
                    .Select(p => p.Attributes.OfType<PropertyValueEditor>().Any()
                        ? TypeDescriptor.CreateProperty(p.ComponentType, p, new EditorAttribute(typeof(PropertyValueEditorDropDown), typeof(UITypeEditor)))
                        : p)
                    .ToArray());
        }
    }
}
