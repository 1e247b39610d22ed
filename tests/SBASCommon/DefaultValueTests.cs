using System;
using System.ComponentModel;
using System.Reflection;
using SBAS3;
using SBSimpleFTPS;
using Xunit;

namespace Tests.SBASCommon
{
    public class DefaultValueTests
    {
        [Theory]
        [InlineData(typeof(TElAS3FTPOptions))]
        [InlineData(typeof(TElAS3ProxyOptions))]
        [InlineData(typeof(TElAS3SSLOptions))]
        [InlineData(typeof(TElAS3SocketOptions))]
        [InlineData(typeof(TElAS3WebTunnelOptions))]
        public void NewClientStartsAtEveryDefaultValueTheWrapperStates(Type wrapperType)
        {
            object options = Activator.CreateInstance(wrapperType, new TElSimpleFTPSClient());

            foreach (PropertyInfo property in wrapperType.GetProperties())
            {
                var attribute = property.GetCustomAttribute<DefaultValueAttribute>();
                if (attribute == null)
                    continue;
                object expected = attribute.Value == null ? null : Convert.ChangeType(attribute.Value, property.PropertyType);
                Assert.True(Equals(expected, property.GetValue(options)), wrapperType.Name + "." + property.Name);
            }
        }
    }
}
