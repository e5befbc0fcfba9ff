#region

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

#endregion

namespace VideoConVerterApp
{
    /// <summary>
    /// Skins and places the controls of the program's forms.
    /// </summary>
    public static class FormStyleFunc
    {
        /// <summary>
        /// Applies Skin\&lt;form name&gt;.txt beside the exe, if there is one. Each line is
        /// ControlName.Property=Value; the form stands under its own name, and the value text is
        /// converted with the property's TypeConverter.
        /// </summary>
        public static void LoadSkinInfo(Form form)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skin", form.Name + ".txt");
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                int dot = line.IndexOf('.');
                int equals = line.IndexOf('=');
                if (dot < 1 || equals < dot)
                    continue;
                string name = line.Substring(0, dot);
                Control control = name == form.Name ? form : form.Controls.Find(name, true)[0];
                PropertyDescriptor property = TypeDescriptor.GetProperties(control)[line.Substring(dot + 1, equals - dot - 1)];
                property.SetValue(control, property.Converter.ConvertFromInvariantString(line.Substring(equals + 1)));
            }
        }

        /// <summary>
        /// Centres the label across the control, whether the control is its parent or a sibling.
        /// </summary>
        public static void SetLabelCenterInControl(Label label, Control control)
        {
            int left = (control.Width - label.Width) / 2;
            label.Left = label.Parent == control ? left : control.Left + left;
        }
    }
}
