/*
 * Pairs a shown label with a selected value for combo box items, in a string form and a generic
 * form; ToString returns the value, not the label.
 */
namespace MovieMaker.Models.CustomerListBoxModel
{
    public class CoustomerComboBoxItem
    {
        public string DisplayValue { get; set; }
        public string SelectedValue { get; set; }
        public CoustomerComboBoxItem(string dispalyValue, string selectedValue)
        {
            DisplayValue = dispalyValue;
            SelectedValue = selectedValue;

        }

        public override string ToString()
        {
            // A null value gives an empty string.
            return SelectedValue ?? "";
        }

    }
    public class CoustomerComboBoxItem<T>
    {
        public string DisplayValue { get; set; }
        public T SelectedValue { get; set; }
        public CoustomerComboBoxItem(string dispalyValue, T selectedValue)
        {
            DisplayValue = dispalyValue;
            SelectedValue = selectedValue;

        }

        public override string ToString()
        {
            // There is no null guard here, so ToString needs a value.
            return SelectedValue.ToString();
        }

    }
}
