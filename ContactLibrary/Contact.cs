/*
 * A contact entity: key, value and a virtual, lazily loadable ContactType.
 */
namespace ContactLibrary {
    public class Contact {
        public int ContactID { get; set; }

        public string ContactValue { get; set; }

        public virtual ContactType ContactType { get; set; }
    }
}
