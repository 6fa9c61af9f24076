// Stand-in for the PELVILIA employee service, which is not part of this code: hosts it at the
// endpoint of App.config until the process is stopped.
using System;
using System.ServiceModel;
using System.Threading;

namespace PELVILIA.Service
{
    public static class Program
    {
        public static void Main()
        {
            using (var host = new ServiceHost(typeof(EmployeeService)))
            {
                host.Open();
                Console.WriteLine("EmployeeService stand-in listening at {0}", host.Description.Endpoints[0].Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
