/*
 * Checks the bound Java enums: a constant read twice, or stored in a field and read back, is the
 * same object; ToString and Name give the Java constant name; ValueOf accepts only that exact
 * name; and Values lists the constants. The second test finds every Java.Lang.Enum subclass in the
 * binding's assembly by reflection. It checks each public static constant property against its
 * Register attribute, Values and ValueOf.
 */
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.Zaltelio.Driverservice;
using Xunit;

namespace Zaltelio.Tests.Binding
{
    public class EnumConstantTests
    {
        [Fact]
        public void ConstantReadTwiceIsOneObjectNamedAsInJava()
        {
            // Same checks reference identity, so two distinct peers for one constant would fail
            // even if they compared equal.
            Assert.Same(ZaltelioInitState.Ready, ZaltelioInitState.Ready);
            Assert.Equal("READY", ZaltelioInitState.Ready.ToString());
            Assert.NotSame(ZaltelioInitState.Ready, ZaltelioInitState.Starting);

            // A constant stored in a field comes back as the same object.
            var meterState = new ZaltelioMeterState();
            meterState.State = ZaltelioMeterState.Mode.StoppedNoMinimum;
            Assert.Same(ZaltelioMeterState.Mode.StoppedNoMinimum, meterState.State);

            Assert.Same(ZaltelioServiceAcceptOrReject.ManualReject, ZaltelioServiceAcceptOrReject.ValueOf("MANUAL_REJECT"));
            // The lookup is by the Java name, including its case and underscores, so the managed
            // property name is rejected.
            Assert.Throws<ArgumentException>(() => ZaltelioServiceAcceptOrReject.ValueOf("ManualReject"));
            // Assert.Equal compares the sequences in order, so Values must give exactly these
            // eight names in this order.
            Assert.Equal(new[] { "INITIALISING_COMMS", "LOADING", "NEED_ACTIVATION", "NOT_PROGRAMMED", "PROGRAM_VALID", "READY", "RESTART_REQUIRED", "STARTING" },
                ZaltelioInitState.Values().Select(aState => aState.Name()));
        }

        /// <summary>
        /// Every bound enum of the binding: each constant's property reads the Java constant its
        /// Register attribute names (a property copied from its neighbour would read the wrong one),
        /// values() holds exactly those constants, and valueOf finds each by its Java name.
        /// </summary>
        [Fact]
        public void EveryBoundEnumPropertyReadsTheConstantItRegisters()
        {
            var enums = typeof(ZaltelioJob).Assembly.GetTypes()
                .Where(aType => typeof(Java.Lang.Enum).IsAssignableFrom(aType))
                .ToList();
            // The lower bound stops a reflection filter that matches few or no types from letting
            // the loop below pass with little or nothing checked.
            Assert.True(enums.Count >= 14, "bound enums found: " + enums.Count);

            foreach (Type type in enums)
            {
                // Only public static properties typed as the enum itself count as constants, which
                // leaves out any other static member.
                var constants = type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(aProperty => aProperty.PropertyType == type)
                    .ToList();
                Assert.NotEmpty(constants);
                var values = (Java.Lang.Enum[]) type.GetMethod("Values").Invoke(null, null);
                // Together with the Contains check below, equal counts tie Values to the
                // properties' constants.
                Assert.Equal(constants.Count, values.Length);

                foreach (PropertyInfo property in constants)
                {
                    string javaName = property.GetCustomAttribute<RegisterAttribute>().Name;
                    var constant = (Java.Lang.Enum) property.GetValue(null);
                    // The message names the property and the constant it actually read, so a
                    // property copied from its neighbour shows which one is wrong.
                    Assert.True(javaName == constant.Name(), type.Name + "." + property.Name + " reads " + constant.Name());
                    Assert.Same(constant, property.GetValue(null));
                    Assert.Contains(constant, values);
                    Assert.Same(constant, type.GetMethod("ValueOf").Invoke(null, new object[] { javaName }));
                }
            }
        }
    }
}
