/*
 * OlxUser holds one OlxUserData record, and its data property reads and writes a private field
 * with no checks.
 */
namespace Obsalin
{
    public class OlxUser
    {
        private OlxUserData _data;
        public OlxUserData data {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

    }
}
