// Stand-in for the dashboard service: hosts DashboardService from App.config until it is ended.
using System;
using System.ServiceModel;
using System.Threading;

namespace Dashboard.Service
{
    static class Program
    {
        static void Main()
        {
            var host = new ServiceHost(typeof(DashboardService));
            host.Open();
            Console.WriteLine("Dashboard service listening on " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
