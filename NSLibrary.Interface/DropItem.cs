/*
 * Pairs a numeric value with the text shown for it in a dropdown.
 */
namespace NSLibrary.Interface {
    public class DropItem {
        public int Value { get; set; }
        public string DisplayValue { get; set; }
    }
}
