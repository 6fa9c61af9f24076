#region Usings

using System;
using System.ServiceModel;
using System.Threading;
using PRIBENIA.HeromaSe.Service;

#endregion

namespace PRIBENIA.HeromaSe.Host
{
  /// <summary>
  /// Hosts HeromaSeService at the endpoint of App.config until the process is stopped.
  /// </summary>
  public static class Program
  {
    public static void Main()
    {
      using (var host = new ServiceHost(typeof(HeromaSeService)))
      {
        host.Open();
        Console.WriteLine("HeromaSeService listening at {0}", host.Description.Endpoints[0].Address);
        Thread.Sleep(Timeout.Infinite);
      }
    }
  }
}
