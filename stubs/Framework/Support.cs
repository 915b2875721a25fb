// Stand-ins for the framework's logging info, deployment helper and procedure parameter types.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace SuperMap.RealEstate.ServiceModel.Logging
{
    /// <summary>What a log transaction is stored and looked up by.</summary>
    [DataContract]
    public class ServiceLoggingInfo
    {
        [DataMember] public string LogTransaction_KeyValue { get; set; }
        [DataMember] public short LogTransaction_Model { get; set; }
        [DataMember] public short LogTransaction_State { get; set; }
    }
}

namespace SuperMap.RealEstate.NetworkDeployed
{
    public static class NetworkDeployedHelper
    {
        /// <summary>The certificate file that the appSetting ClientCertificate names, beside the program.</summary>
        public static X509Certificate2 CreateX509Certificate2() =>
            new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ClientCertificate"]));

        /// <summary>A program that is not network deployed keeps its configured address.</summary>
        public static EndpointAddress GetEndPointAddress_Service(ServiceEndpoint endpoint) => endpoint.Address;
    }
}

namespace SuperMap.RealEstate.Data
{
    [DataContract]
    public class DataParameterKey
    {
        [DataMember] public object Value { get; set; }
        [DataMember] public ParameterDirection Direction { get; set; }
    }
}
