using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace CalroRia.Validation
{
    /// <summary>
    /// Valid when the editor holds one e-mail address (local part, @, domain name); surrounding
    /// blanks are ignored, an empty value is invalid.
    /// </summary>
    public class EmailAddressValidationRule : ValidationRule
    {
        private static readonly Regex LocalPart = new Regex(@"^[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*$");

        public override bool Validate(Control control, object value)
        {
            string text = value == null ? "" : Convert.ToString(value).Trim();
            int at = text.LastIndexOf('@');
            if (at <= 0 || at > 64 || at == text.Length - 1)
            {
                return false;
            }

            return LocalPart.IsMatch(text.Substring(0, at)) && DomainNameValidationRule.IsDomainName(text.Substring(at + 1));
        }
    }
}
