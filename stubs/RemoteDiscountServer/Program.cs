// 주차 서버 대역(stand-in): RemoteParking 을 tcp://127.0.0.1:포트/RemoteDiscount 로 공개합니다.
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

using RemoteDiscountLib.Lib;

namespace RemoteDiscountServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9001;
            Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParkingData.xml"));
            Console.WriteLine("원격할인 서버(대역) 대기중 : tcp://127.0.0.1:" + port + "/RemoteDiscount");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int port, string dataFile)
        {
            RemoteParking.Load(dataFile);
            Hashtable props = new Hashtable();
            props["port"] = port;
            props["bindTo"] = "127.0.0.1";
            ChannelServices.RegisterChannel(new TcpChannel(props, null, null), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteParking), "RemoteDiscount", WellKnownObjectMode.Singleton);
        }
    }
}
