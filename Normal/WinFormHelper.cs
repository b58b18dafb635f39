/*
 * Copies values between an object's properties and a form's Label, TextBox and ComboBox controls,
 * pairing a property with each control whose name equals it in any letter case. FillForm and
 * FillObject first collect those controls from the whole control tree, then handle only properties
 * carrying an Id or Column attribute. Values go out as text through GetFormattedValue, using the
 * DateFormat and NumberFormat set by a constructor. They come back through SetFormattedValue,
 * which parses with the current culture instead.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;
namespace Normal
{
    /// <summary>
    /// FillObject also needs T to have a public parameterless constructor, since it builds T with
    /// Activator.CreateInstance.
    /// </summary>
    public class WinFormHelper<T>
    where T:class 
    {

        private string _dateFormat;
        private string _numberFormat;

        protected string DateFormat
        {
            get { return this._dateFormat; }
            set { this._dateFormat = value; }
        }

        protected string NumberFormat
        {
            get { return this._numberFormat; }
            set { this._numberFormat = value; }
        }

        public WinFormHelper(string _dateFormat, string _numberFormat)
        {
            this.NumberFormat = _numberFormat;
            this.DateFormat=_dateFormat;
        }
        /// <summary>
        /// The culture supplies only the patterns. en-US has 2 decimal digits, so NumberFormat
        /// becomes "F2" and 3.14159 shows as "3.14"; separators still come from the current
        /// culture.
        /// </summary>
        public WinFormHelper(CultureInfo ci)
        {
            DateFormat=ci.DateTimeFormat.ShortDatePattern;
            NumberFormat="F" + ci.NumberFormat.NumberDecimalDigits;
        }
        public void FillForm(Form _form,T UsedObject)
        {
            List<Control> lstControls=new List<Control>();
            GetElegibleFields(lstControls,_form.Controls);
            foreach(System.Reflection.PropertyInfo pi in UsedObject.GetType().GetProperties() )
            {
                foreach (object att in pi.GetCustomAttributes(typeof(Id), true))
                {
                    foreach (Control Ctrl in lstControls)
                    {
                        if (pi.Name.Equals(Ctrl.Name,StringComparison.OrdinalIgnoreCase))
                        {
                            FillControl(Ctrl, UsedObject, pi.Name);
                        }
                    }
                }


                foreach (object att in pi.GetCustomAttributes(typeof(Column), true))
                {
                    foreach (Control Ctrl in lstControls)
                    {
                        if (pi.Name.Equals(Ctrl.Name,StringComparison.OrdinalIgnoreCase))
                        {
                            FillControl(Ctrl, UsedObject, pi.Name);
                        }
                    }
                }
            }

         
        }
#region Controls
        protected void FillControl(Control control, T UsedObject, string PropertyName)
        {
            // A null property value leaves the control's earlier text in place instead of clearing
            // it.
            object oret=UsedObject.GetType().InvokeMember(PropertyName, BindingFlags.GetProperty, null , UsedObject, null);
            if (oret != null)
            {
                if (control is ComboBox)
                {
                    ((ComboBox)control).Text = GetFormattedValue(oret);
                }
                if (control is TextBox && ((TextBox)control).Name.Equals(PropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    ((TextBox)control).Text = GetFormattedValue(oret);
                }
                if (control is Label && ((Label)control).Name.Equals(PropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    ((Label)control).Text = GetFormattedValue(oret);
                }

            }


        }

        /// <summary>
        /// Properties with no matching control keep whatever value T's constructor gave them.
        /// </summary>
        public T FillObject(Form _form)
        {
            T pRet = Activator.CreateInstance<T>();
            List<Control> lstControls = new List<Control>();
            GetElegibleFields(lstControls, _form.Controls);
            foreach (PropertyInfo pi in pRet.GetType().GetProperties())
            {
                if (pi.GetCustomAttributes(typeof(Id), true).Length == 0 && pi.GetCustomAttributes(typeof(Column), true).Length == 0)
                    continue;

                foreach (Control Ctrl in lstControls)
                {
                    if (pi.Name.Equals(Ctrl.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        FillObjectProperty(Ctrl, pRet, pi);
                    }
                }
            }
            return pRet;
        }

        /// <summary>
        /// For a property whose type carries a Table attribute, the converted text is replaced by a
        /// new instance of that type. Only its first Id property, in reflection order, is set from
        /// the text, and empty text leaves the property untouched. Example: "42" into an
        /// Individual-typed property gives an Individual with Customerid 42.
        /// </summary>
        protected void FillObjectProperty(Control control, T UsedObject, PropertyInfo pi)
        {
            object oValue = SetFormattedValue(control.Text, pi.PropertyType);
            if (pi.PropertyType.GetCustomAttributes(typeof(Table), true).Length > 0)
            {
                if (control.Text == "")
                    return;

                oValue = Activator.CreateInstance(pi.PropertyType);
                foreach (PropertyInfo piId in pi.PropertyType.GetProperties())
                {
                    if (piId.GetCustomAttributes(typeof(Id), true).Length > 0)
                    {
                        piId.SetValue(oValue, SetFormattedValue(control.Text, piId.PropertyType), null);
                        break;
                    }
                }
            }
            // A null result sets a non-nullable value type to its default, such as 0 or
            // DateTime.MinValue, because reflection passes null as a zero-initialized value; a
            // nullable property gets null.
            pi.SetValue(UsedObject, oValue, null);
        }


        /// <summary>
        /// Matches the exact runtime type name, so subclasses such as LinkLabel are not collected
        /// even though FillControl would accept them.
        /// </summary>
        protected void GetElegibleFields(List<Control> lstControls, System.Windows.Forms.Control.ControlCollection Controls)
        {
            foreach (Control ctrl in Controls)
            {
                switch (ctrl.GetType().ToString())
                {
                    case "System.Windows.Forms.Label":
                    case "System.Windows.Forms.TextBox":
                    case "System.Windows.Forms.ComboBox":
                        lstControls.Add(ctrl);
                        break;
                    default:
                        break;
                }
                GetElegibleFields(lstControls, ctrl.Controls);
            }

        }



#endregion
        /// <summary>
        /// Example: with NumberFormat "F2", 2.5m gives "2.50". Other types, and values whose
        /// current-culture round trip fails to parse, go through Convert.ToString.
        /// </summary>
        protected string GetFormattedValue(object _value)
        {

            
            if (_value is DateTime)
            {
                DateTime dtTime = DateTime.MinValue;
                if (DateTime.TryParse(Convert.ToString(_value), out dtTime))
                {
                    return dtTime.ToString(DateFormat);
                }
            }

            if (_value is float)
            {
                float fret = 0;
                if (float.TryParse(Convert.ToString(_value), out fret))
                {
                    return fret.ToString(NumberFormat);
                }
            }

            if (_value is double)
            {
                double dret = 0;
                if (double.TryParse(Convert.ToString(_value), out dret))
                {
                    return dret.ToString(NumberFormat);
                }
            }

            if (_value is decimal)
            {
                decimal dret = 0;
                if (decimal.TryParse(Convert.ToString(_value), out dret))
                {
                    return dret.ToString(NumberFormat);
                }
            }


            return Convert.ToString(_value);
        }

        /// <summary>
        /// Only DateTime, float, double, decimal, short, int and long, or their nullable forms, are
        /// converted. Empty, malformed or out-of-range text gives null, e.g. "40000" for a short,
        /// and any other type gets the text unchanged.
        /// </summary>
        protected object SetFormattedValue(string _value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(DateTime) || type == typeof(float) || type == typeof(double) || type == typeof(decimal) ||
                type == typeof(short) || type == typeof(int) || type == typeof(long))
            {
                try
                {
                    return Convert.ChangeType(_value, type);
                }
                catch
                {
                    return null;
                }
            }
            return _value;
        }
        
    }
}
