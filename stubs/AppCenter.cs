// Stand-in for the App Center SDK (Microsoft.AppCenter, .Analytics, .Crashes), which is not
// served here. It sends nothing anywhere: each event with its properties, and each error, is
// written as one line to standard output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            string details = properties == null ? "" : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            Console.WriteLine("Analytics: " + name + details);
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static void TrackError(Exception exception)
        {
            Console.WriteLine("Crashes: " + exception.GetType().FullName + ": " + exception.Message);
        }
    }
}
