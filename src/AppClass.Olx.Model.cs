/*
 * OlxUser holds one OlxUserData record, and its data property reads and writes a private field
 * with no checks.
 */
namespace Obsalin
{
    public class OlxUser
    {
        private OlxUserData private_data;
        public OlxUserData data {
            get
            {
                return private_data;
            }
            set
            {
                private_data = value;
            }
        }

    }
}
