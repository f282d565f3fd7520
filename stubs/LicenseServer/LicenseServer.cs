// Stand-in for the maker's licence server, which can't be reached from here: it confirms no
// activation, so the program runs only as a trial.
namespace Melvevio.Licensing
{
    public static class LicenseServer
    {
        public static bool ConfirmActivation(string activation, string machineName)
        {
            return false;
        }
    }
}
