/*
 * Holds a public static license key string that code can read or reassign.
 */
namespace Se5Editor
{
    public class GraphLicenseKey
    {
        public GraphLicenseKey()
        {
        }

        public static string Key = "YOUR_GRAPH_LICENSE_KEY";
    }
}
