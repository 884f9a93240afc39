// Reads a JSON document on standard input, parses it as the TorreNor type named by the first
// argument (for example SignInRequest or Keygen.ValidateLicenseResponse), and writes it back as
// Json.NET writes that type.
using System;
using Newtonsoft.Json;

namespace JsonRoundTrip
{
    static class Program
    {
        static void Main(string[] args)
        {
            Type type = typeof(TorreNor.BaseRequest).Assembly.GetType("TorreNor." + args[0], true);
            Console.WriteLine(JsonConvert.SerializeObject(JsonConvert.DeserializeObject(Console.In.ReadToEnd(), type), Formatting.Indented));
        }
    }
}
