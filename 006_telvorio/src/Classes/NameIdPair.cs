/*
 * Plain holder pairing a name with an integer id.
 */
namespace telvorio.Classes
{
    public class NameIdPair
    {
        public string name;
        public int id;
    }
}
