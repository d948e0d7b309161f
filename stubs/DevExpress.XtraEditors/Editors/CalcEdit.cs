// Stands in for DevExpress.XtraEditors.CalcEdit and SpinEdit: button editors whose EditValue is a decimal
// number typed as text.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The button opens no calculator here, while DevExpress's CalcEdit drops one down from it.
    /// </summary>
    public class CalcEdit : ButtonEdit
    {
        public CalcEdit() : this(new RepositoryItemCalcEdit()) { }

        protected CalcEdit(RepositoryItemButtonEdit properties) : base(properties) { }

        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        /// <summary>The EditValue as a number (0 when empty).</summary>
        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        /// <summary>Typed text becomes a number; an empty text clears the value, other text leaves it.</summary>
        protected override void OnTextEdited(string text)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) EditValue = null;
            else if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) EditValue = d;
        }

        protected override string FormatEditValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            RepositoryItemCalcEdit calc = ((BaseEdit)this).Properties as RepositoryItemCalcEdit;
            int precision = calc != null ? calc.Precision : -1;
            decimal d = ToDecimal(value);
            return precision >= 0 ? d.ToString("F" + precision, CultureInfo.CurrentCulture) : d.ToString(CultureInfo.CurrentCulture);
        }

        internal static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value) return 0m;
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (FormatException) { return 0m; }
            catch (InvalidCastException) { return 0m; }
            catch (OverflowException) { return 0m; }
        }
    }

    public class SpinEdit : CalcEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            Box.KeyDown += (s, e) =>
            {
                // Arrow keys always step by 1 here; DevExpress's SpinEdit steps by
                // Properties.Increment, which these repository items lack.
                if (e.KeyCode == Keys.Up) { Value = Value + 1; e.Handled = true; }
                else if (e.KeyCode == Keys.Down) { Value = Value - 1; e.Handled = true; }
            };
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)((BaseEdit)this).Properties; } }

        /// <summary>Values are kept within MinValue..MaxValue when a range is given.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                RepositoryItemSpinEdit p = Properties;
                if (value != null && value != DBNull.Value && p.MaxValue > p.MinValue)
                    value = Math.Min(p.MaxValue, Math.Max(p.MinValue, ToDecimal(value)));
                base.EditValue = value;
            }
        }
    }
}
