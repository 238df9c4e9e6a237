/*
 * Holds a domain and a user name, both settable, which are passed to domuser.
 */
namespace CSKomponente {
    public class UserInfo {
        public string Domain { get; set; }

        public string Name { get; set; }
    }
}
