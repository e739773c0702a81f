/*
 * Keeps one lazily created ProxySettings shared across the process and builds a credentialed
 * WebProxy from whatever values it holds, so settings must be loaded or assigned before GetProxy
 * is called. It also copies marshalable structures to and from byte arrays through a temporary
 * unmanaged buffer.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace TemperatureConvertor
{
    public static class Factory
    {
        static ProxySettings mySetings;
        
        public static ISettings ProxySettings
        {
            get {
                // Created on first access; every later caller gets the same instance, so changes
                // made through it are seen by GetProxy.
                if (mySetings == null)
                    mySetings = new ProxySettings();
                return mySetings; 
            }
        }
        static public WebProxy GetProxy()
        {
            try
            {
                WebProxy Proxy = new WebProxy(ProxySettings.ProxyServer, ProxySettings.ProxyPort);
                NetworkCredential MyCredential = new NetworkCredential();
                MyCredential.UserName = ProxySettings.UserName;
                MyCredential.Password = ProxySettings.Password;
                MyCredential.Domain = ProxySettings.Domain;
                Proxy.Credentials = MyCredential;
                return Proxy;
            }
            catch
            {
                // Any failure while building the proxy, such as a host string that cannot form a
                // URI, gives null instead of an exception.
                return null;
            }
        }
        public static Byte[] RawSerialize(object anything)
        {
            int rawsize = Marshal.SizeOf(anything);
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.StructureToPtr(anything, buffer, false);
            byte[] rawdatas = new byte[rawsize];
            Marshal.Copy(buffer, rawdatas, 0, rawsize);  
            Marshal.FreeHGlobal(buffer);
            return rawdatas;
        }
 
        public static object RawDeserialize(byte[] rawdatas, Type anytype)
        {
            int rawsize = Marshal.SizeOf(anytype);
            // Short input gives null. Longer input is read only up to the structure size, so a
            // 10-byte array for an 8-byte structure ignores its last 2 bytes.
            if (rawsize > rawdatas.Length)
                return null;
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.Copy(rawdatas, 0, buffer, rawsize);
            object retobj = Marshal.PtrToStructure(buffer, anytype);
            Marshal.FreeHGlobal(buffer);
            return retobj;
        }

    }
    

}
