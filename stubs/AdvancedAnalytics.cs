// Stand-in for the Caphyon analytics service, which is not served here. It sends nothing;
// it only lets the program's Start, Enable and Stop calls run.
namespace Caphyon
{
    public class AdvancedAnalytics
    {
        public void Start(string appId, string version)
        {
        }

        public void Enable(bool enable)
        {
        }

        public void Stop()
        {
        }
    }
}
