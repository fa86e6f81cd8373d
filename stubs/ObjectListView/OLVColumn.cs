// Small stand-in for the third-party ObjectListView control (namespace BrightIdeasSoftware), written from
// this program's callers (frmDeviceCachedNames, frmDataLogger, ClustersFromGroupsStrategy): only the members
// they use.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Returns the key of the group a model object belongs to.
    /// </summary>
    public delegate object GroupKeyGetterDelegate(object rowObject);

    /// <summary>
    /// Column of an ObjectListView: shows the model member named by AspectName (property or field).
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        /// <summary>Name of the model's property or field shown in this column</summary>
        public string AspectName { get; set; }
        /// <summary>The list may be grouped by this column</summary>
        public bool Groupable { get; set; } = true;
        /// <summary>Cells of this column may be edited</summary>
        public bool IsEditable { get; set; } = true;
        /// <summary>Gives the group key of a model; without it the aspect value is the key</summary>
        public GroupKeyGetterDelegate GroupKeyGetter { get; set; }

        public OLVColumn()
        {
        }

        /// <summary>
        /// Value of the aspect for the model, null if there is none.
        /// </summary>
        public object GetValue(object rowObject)
        {
            return GetAspect(rowObject, AspectName);
        }

        /// <summary>
        /// Text shown in the cell for the model.
        /// </summary>
        public string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            return (value == null) ? "" : value.ToString();
        }

        /// <summary>
        /// Write a value to the model's aspect, converted to the aspect's type.
        /// </summary>
        public void PutValue(object rowObject, object newValue)
        {
            PutAspect(rowObject, AspectName, newValue);
        }

        public object GetGroupKey(object rowObject)
        {
            if (GroupKeyGetter != null) return GroupKeyGetter(rowObject);
            return GetValue(rowObject);
        }

        public string ConvertGroupKeyToTitle(object value)
        {
            return (value == null) ? "" : value.ToString();
        }

        internal static object GetAspect(object model, string name)
        {
            if ((model == null) || String.IsNullOrEmpty(name)) return null;
            Type type = model.GetType();
            PropertyInfo prop = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (prop != null) return prop.GetValue(model, null);
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (field != null) return field.GetValue(model);
            return null;
        }

        internal static void PutAspect(object model, string name, object value)
        {
            if ((model == null) || String.IsNullOrEmpty(name)) return;
            Type type = model.GetType();
            PropertyInfo prop = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if ((prop != null) && prop.CanWrite)
            {
                prop.SetValue(model, Convert.ChangeType(value, prop.PropertyType), null);
                return;
            }
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (field != null) field.SetValue(model, Convert.ChangeType(value, field.FieldType));
        }

        internal static bool CanPutAspect(object model, string name)
        {
            if ((model == null) || String.IsNullOrEmpty(name)) return false;
            Type type = model.GetType();
            PropertyInfo prop = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (prop != null) return prop.CanWrite;
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            return (field != null) && !field.IsInitOnly;
        }
    }
}
