/*
 * Holds one string, Test, which starts empty and accepts any value.
 */
namespace SeldaRo
{
    public class clsTest
    {

        private string mstrtest = "";
        public string Test
        {
            get { return mstrtest; }
            set { mstrtest = value; }

        }
    }
}
