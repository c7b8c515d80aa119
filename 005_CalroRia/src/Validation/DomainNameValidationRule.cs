using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace CalroRia.Validation
{
    /// <summary>
    /// Valid when the editor holds a domain name of at least two labels (example.org); surrounding
    /// blanks are ignored, an empty value is invalid.
    /// </summary>
    public class DomainNameValidationRule : ValidationRule
    {
        private static readonly Regex Label = new Regex(@"^[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?$");

        public override bool Validate(Control control, object value)
        {
            return IsDomainName(value == null ? "" : Convert.ToString(value).Trim());
        }

        /// <summary>
        /// Labels of letters, digits and inner hyphens, 63 characters at most, 253 in all; the
        /// last label is not all digits.
        /// </summary>
        internal static bool IsDomainName(string text)
        {
            if (text.Length == 0 || text.Length > 253)
            {
                return false;
            }

            string[] labels = text.Split('.');
            if (labels.Length < 2)
            {
                return false;
            }

            foreach (string label in labels)
            {
                if (!Label.IsMatch(label))
                {
                    return false;
                }
            }

            return !Regex.IsMatch(labels[labels.Length - 1], "^[0-9]+$");
        }
    }
}
