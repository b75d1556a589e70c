/*
 * A contact type entity: an integer key and its text value.
 */
namespace ContactLibrary {
    public class ContactType {
        public int ContactTypeID { get; set; }

        public string ContactTypeValue { get; set; }
    }
}
