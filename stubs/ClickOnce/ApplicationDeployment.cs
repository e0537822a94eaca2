// Stand-in for ClickOnce deployment (System.Deployment.Application), a host that Mono lacks: the
// program here is never network-deployed, so it has no current deployment to report.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        ApplicationDeployment()
        {
        }

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application is not network deployed."); }
        }

        public Version CurrentVersion { get; private set; }
    }
}
