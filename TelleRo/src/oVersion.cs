/*
 * JSON payload holding the encrypted office name and frontend version.
 */
namespace TelleRo
{
    public class oVersion
    {
        public string name;
        public string version;
    }
}
