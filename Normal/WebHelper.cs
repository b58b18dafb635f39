/*
 * Moves values between an ASP.NET page and an object of type T by matching control IDs to property
 * names, ignoring case. Only properties carrying Id or Column attributes are considered. FillPage
 * writes each matching property into its control as formatted text and configures required-field
 * validators from the Column attribute. FillObject goes the other way: it creates a T, parses
 * control text back into typed values and, for properties whose type has a Table attribute, sets
 * the related object's Id instead. Display formats from the constructor are used only when writing
 * to controls; reading back parses with the current culture.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;

namespace Normal
{
    public class WebHelper<T> 
        where T : class
    {
        #region Atributes
        private string _dateFormat;
        private string _numberFormat;

        protected string DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        protected string NumberFormat
        {
            get { return _numberFormat; }
            set { _numberFormat = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The parameter names shadow the fields, so the values are stored through the properties.
        /// DateFormat and NumberFormat are .NET format strings used by GetFormattedValue.
        /// </summary>
        public WebHelper(string _dateFormat, string _numberFormat)
        {
            NumberFormat = _numberFormat;
            DateFormat = _dateFormat;
        }

        /// <summary>
        /// Derives both formats from a culture. For en-US the short date pattern is M/d/yyyy and
        /// two decimal digits give "F2", so 3.14159 displays as 3.14.
        /// </summary>
        public WebHelper(CultureInfo ci)
        {
            DateFormat = ci.DateTimeFormat.ShortDatePattern;
            NumberFormat = "F" + ci.NumberFormat.NumberDecimalDigits.ToString();
        }
        #endregion

        #region Read From Object
        /// <summary>
        /// Collects every eligible control and every RequiredFieldValidator in the page tree once.
        /// It then fills each control whose ID equals an Id or Column property's name, ignoring
        /// case; for example, property CustomerName matches control customername. A property with
        /// both attributes is filled twice.
        /// </summary>
        public void FillPage(System.Web.UI.Page _page, T UsedObject)
        {
            List<Control> listControl = new List<Control>();
            GetElegibleFields(listControl, _page.Controls);

            List<RequiredFieldValidator> listValidator = new List<RequiredFieldValidator>();
            GetValidators(listValidator, _page.Controls);

            foreach (PropertyInfo propInfo in UsedObject.GetType().GetProperties())
            {
                foreach (Attribute Id in propInfo.GetCustomAttributes(typeof(Id), true))
                {
                    foreach (Control control in listControl)
                    {
                        if (propInfo.Name.Equals(control.ID, StringComparison.OrdinalIgnoreCase))
                        {
                            FillControl(control, UsedObject, propInfo.Name);
                        }
                    }
                }

                foreach (Attribute col in propInfo.GetCustomAttributes(typeof(Column), true))
                {
                    foreach (Control control in listControl)
                    {
                        if (propInfo.Name.Equals(control.ID, StringComparison.OrdinalIgnoreCase))
                        {
                            FillControl(control, UsedObject, propInfo.Name);

                            // Validators pointed at the same control are enabled only if the
                            // Column is Required, and they take its MsgRequired text as their
                            // error message.
                            foreach (RequiredFieldValidator rq in listValidator)
                            {
                                if (rq.ControlToValidate.Equals(propInfo.Name, StringComparison.OrdinalIgnoreCase))
                                {
                                    rq.Enabled = ((Column)col).Required;
                                    rq.ErrorMessage = ((Column)col).MsgRequired;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null property value leaves the control as it was. Only DropDownList, TextBox,
        /// HiddenField and Label are written, so a matched CheckBoxList or GridView is left
        /// unchanged.
        /// </summary>
        protected void FillControl(Control control, T UsedObject, string PropertyName)
        {
            object proValue = UsedObject.GetType().InvokeMember(PropertyName, BindingFlags.GetProperty, null, UsedObject, null);

            if (proValue != null)
            {
                if (control is DropDownList)
                {
                    foreach (ListItem i in ((DropDownList)control).Items)
                    {
                        // Clearing each item first leaves selected only the items whose Value
                        // equals the property's string form. If none match, nothing is selected.
                        i.Selected = false;
                        if (i.Value == proValue.ToString())
                        {
                            i.Selected = true;
                        }
                    }
                }

                if (control is TextBox)
                {
                    ((TextBox)control).Text = GetFormattedValue(proValue);
                }

                if (control is HiddenField)
                {
                    ((HiddenField)control).Value = GetFormattedValue(proValue);
                }

                if (control is Label)
                {
                    ((Label)control).Text = GetFormattedValue(proValue);
                }
            }
        }

        /// <summary>
        /// Reads a control's text, converts it to the property's type and assigns it. The property
        /// is looked up ignoring case. A DropDownList yields its first selected item's value, or
        /// null when no item is selected.
        /// </summary>
        protected void FillObjectProperty(Control control, T TheObject, string PropertyName)
        {
            object TheValue = null;

            PropertyInfo propInfo = null;
            foreach (PropertyInfo pi in TheObject.GetType().GetProperties()) {
                if (PropertyName.Equals(pi.Name, StringComparison.OrdinalIgnoreCase)) {
                    propInfo = pi;
                    break;
                }
            }

            if (control is DropDownList) {
                foreach (ListItem item in ((DropDownList)control).Items) {
                    if (item.Selected) {
                        TheValue = SetFormattedValue(item.Value, propInfo);
                        break;
                    }
                }
            }
            if (control is TextBox) {
                TheValue = SetFormattedValue(((TextBox)control).Text, propInfo);
            }
            if (control is HiddenField) {
                TheValue = SetFormattedValue(((HiddenField)control).Value, propInfo);
            }
            if (control is Label) {
                TheValue = SetFormattedValue(((Label)control).Text, propInfo);
            }

            // A property whose type carries a Table attribute holds a related object, and the
            // control text is that object's key. Instead of assigning the string, the code creates
            // the related object if needed and sets its first Id property. Example: dropdown value
            // "7" for a null Customer property whose Id is an int creates a Customer with Id 7.
            foreach (Attribute item in propInfo.PropertyType.GetCustomAttributes(typeof(Table), true)) {
                object related = TheObject.GetType().InvokeMember(PropertyName, BindingFlags.GetProperty, null, TheObject, null);
                // Empty text with no existing related object returns without creating one, leaving
                // the property null.
                if (related == null && Convert.ToString(TheValue) != "") {
                    related = Activator.CreateInstance(propInfo.PropertyType);
                    TheObject.GetType().InvokeMember(PropertyName, BindingFlags.SetProperty, null, TheObject, new object[] { related });
                }
                if (related != null) {
                    foreach (PropertyInfo piRelated in related.GetType().GetProperties()) {
                        foreach (Attribute itemRelated in piRelated.GetCustomAttributes(typeof(Id), true)) {
                            // TheValue is still the raw string here, because SetFormattedValue
                            // returns text unchanged for an entity type. It is now parsed as the
                            // Id property's type.
                            TheValue = SetFormattedValue((string)TheValue, piRelated);
                            if (Convert.ToString(TheValue) != "") {
                                related.GetType().InvokeMember(piRelated.Name, BindingFlags.SetProperty, null, related, new object[] { TheValue });
                                return;
                            }
                            // Only the first Id property of the related object is used, whether or
                            // not it was set.
                            return;
                        }
                    }
                } else { return; }
            }
            // Properties whose type has no Table attribute get the converted value directly, null
            // included.
            TheObject.GetType().InvokeMember(PropertyName, BindingFlags.SetProperty, null, TheObject, new object[] { TheValue });
        }

        /// <summary>
        /// Parses text according to the property's type, comparing type names so that nullable
        /// forms such as int? match too. Parsing uses the current culture, not DateFormat or
        /// NumberFormat. Any parse failure returns null, for example "" or "abc" for an int
        /// property. Types not listed here, such as string, get the text back unchanged.
        /// </summary>
        protected object SetFormattedValue(string _value, PropertyInfo propInfo) {
            try {
                if (propInfo.PropertyType.ToString() == typeof(DateTime).ToString() || propInfo.PropertyType.ToString() == typeof(DateTime?).ToString()) {
                    return DateTime.Parse(_value);
                } else if (propInfo.PropertyType.ToString() == typeof(float).ToString() || propInfo.PropertyType.ToString() == typeof(float?).ToString()) {
                    return float.Parse(_value);
                } else if (propInfo.PropertyType.ToString() == typeof(double).ToString() || propInfo.PropertyType.ToString() == typeof(double?).ToString()) {
                    return double.Parse(_value);
                } else if (propInfo.PropertyType.ToString() == typeof(decimal).ToString() || propInfo.PropertyType.ToString() == typeof(decimal?).ToString()) {
                    return decimal.Parse(_value);
                } else if (propInfo.PropertyType.ToString() == typeof(short).ToString() || propInfo.PropertyType.ToString() == typeof(short?).ToString()) {
                    return short.Parse(_value);
                } else if (propInfo.PropertyType.ToString() == typeof(int).ToString() || propInfo.PropertyType.ToString() == typeof(int?).ToString()) {
                    return int.Parse(_value);
                } else if (propInfo.PropertyType.ToString() == typeof(long).ToString() || propInfo.PropertyType.ToString() == typeof(long?).ToString()) {
                    return long.Parse(_value);
                }
            } 
            catch { return null; }
            return _value;
        }


        /// <summary>
        /// An empty connection string and provider make CreateProxy return a plain T, so the result
        /// does no lazy list loading.
        /// </summary>
        public T FillObject(System.Web.UI.Page _page)
        {
            return FillObject(_page, "", "");
        }

        public T FillObject(System.Web.UI.Page _page, string ConnectionString, string ProviderName)
        {
            // T is created with its parameterless constructor. Given a provider and a
            // MarshalByRefObject type, NormalProxy wraps it, and the property reads and writes
            // below then pass through the proxy's Invoke.
            T TheObject = (T)NormalProxy.CreateProxy(Activator.CreateInstance(typeof(T)), ConnectionString, ProviderName);

            List<Control> listControl = new List<Control>();
            GetElegibleFields(listControl, _page.Controls);

            foreach (PropertyInfo piT in TheObject.GetType().GetProperties())
            {
                foreach (Attribute Id in piT.GetCustomAttributes(typeof(Id), true))
                {
                    foreach (Control control in listControl)
                    {
                        if (piT.Name.Equals(control.ID, StringComparison.OrdinalIgnoreCase))
                        {
                            FillObjectProperty(control, TheObject, piT.Name);
                        }
                    }
                }

                foreach (Attribute Col in piT.GetCustomAttributes(typeof(Column), true)) {
                    foreach (Control control in listControl) {
                        if (piT.Name.Equals(control.ID, StringComparison.OrdinalIgnoreCase)) {
                            FillObjectProperty(control, TheObject, piT.Name);
                        }
                    }
                }
            }

            return TheObject;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Depth-first walk of the whole control tree in page order, appending controls of the
        /// listed types. It also descends into matched controls, so controls nested inside a
        /// matched control, such as a GridView, are collected too.
        /// </summary>
        protected void GetElegibleFields(List<Control> lstControls, ControlCollection Controls)
        {
            foreach (Control control in Controls)
            {
                if (control is TextBox || control is DropDownList || control is CheckBoxList || control is Label || control is HiddenField || control is GridView)
                {
                    lstControls.Add(control);
                }
                GetElegibleFields(lstControls, control.Controls);
            }
        }

        /// <summary>
        /// Same recursive walk, collecting RequiredFieldValidators from every depth of the tree.
        /// </summary>
        protected void GetValidators(List<RequiredFieldValidator> validators, ControlCollection Controls)
        {
            foreach (Control control in Controls)
            {
                if (control is RequiredFieldValidator)
                {
                    validators.Add((RequiredFieldValidator)control);
                }
                GetValidators(validators, control.Controls);
            }
        }

        /// <summary>
        /// Formats DateTime values with DateFormat, and float, double and decimal values with
        /// NumberFormat, after a round trip through string parsing; for example, 2.5 with "F2"
        /// gives "2.50". Other values, such as int or string, use Convert.ToString, which turns
        /// null into an empty string.
        /// </summary>
        protected string GetFormattedValue(object _value)
        {
            if (_value is DateTime)
            {
                DateTime dtm = DateTime.MinValue;
                if (DateTime.TryParse(Convert.ToString(_value), out dtm)) { return dtm.ToString(DateFormat); }
            }

            if (_value is float)
            {
                float flt = 0;
                if (float.TryParse(Convert.ToString(_value), out flt)) { return flt.ToString(NumberFormat); }
            }

            if (_value is double)
            {
                double dbl = 0;
                if (double.TryParse(Convert.ToString(_value), out dbl)) { return dbl.ToString(NumberFormat); }
            }

            if (_value is decimal)
            {
                decimal dec = new decimal(0);
                if (decimal.TryParse(Convert.ToString(_value), out dec)) { return dec.ToString(NumberFormat); }
            }

            return Convert.ToString(_value);
        }
        #endregion
    }
}
