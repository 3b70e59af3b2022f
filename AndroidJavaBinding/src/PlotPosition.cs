/*
 * Exposes a Java position record to C#: coordinates, heading, speed, a state code, a zone number
 * and a time value. Each property reads or writes one Java field through the class's shared static
 * member table on every access, with no managed caching. The coordinates appear as both degree
 * doubles and milli-arc-second ints, and the two forms are separate fields. The public constructor
 * creates the Java object, and the protected one wraps an existing one.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zaltelio.Driverservice
{
    [Register("com/zaltelio/driverservice/PlotPosition", DoNotGenerateAcw = true)]
    public class PlotPosition : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class by name and looks up each field by the "name.descriptor" string
        /// its property passes.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/PlotPosition", typeof(PlotPosition));

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper now owns the
        /// reference.
        /// </summary>
        protected PlotPosition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe PlotPosition() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the Java object is already bound to this peer, so only one Java
            // instance exists per wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The local reference from StartCreateInstance is handed to SetHandle before
            // FinishCreateInstance calls the "()V" constructor on it.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='headingDegrees']"
        [Register("headingDegrees")]
        public double HeadingDegrees
        {
			get {
				// "D" is a Java double, passed through as a 64-bit floating-point value.
				return _members.InstanceFields.GetDoubleValue ("headingDegrees.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("headingDegrees.D", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='latitudeDegrees']"
        [Register("latitudeDegrees")]
        public double LatitudeDegrees
        {
			get {
				return _members.InstanceFields.GetDoubleValue ("latitudeDegrees.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("latitudeDegrees.D", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='latitudeMilliArcSeconds']"
        [Register("latitudeMilliArcSeconds")]
        public int LatitudeMilliArcSeconds
        {
			get {
				// No conversion links this field to LatitudeDegrees. Setting one leaves the other
				// as it was, so callers must keep the two in step.
				return _members.InstanceFields.GetInt32Value ("latitudeMilliArcSeconds.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("latitudeMilliArcSeconds.I", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='longitudeDegrees']"
        [Register("longitudeDegrees")]
        public double LongitudeDegrees
        {
			get {
				return _members.InstanceFields.GetDoubleValue ("longitudeDegrees.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("longitudeDegrees.D", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='longitudeMilliArcSeconds']"
        [Register("longitudeMilliArcSeconds")]
        public int LongitudeMilliArcSeconds
        {
			get {
				// Like the latitude pair, this int is independent of LongitudeDegrees and is not
				// recalculated when that field changes.
				return _members.InstanceFields.GetInt32Value ("longitudeMilliArcSeconds.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("longitudeMilliArcSeconds.I", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='speedInKnots']"
        [Register("speedInKnots")]
        public double SpeedInKnots
        {
			get {
				// Stored as given with no unit conversion.
				return _members.InstanceFields.GetDoubleValue ("speedInKnots.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("speedInKnots.D", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='state']"
        [Register("state")]
        public int State
        {
			get {
				// A raw 32-bit int with no enum mapping or range check.
				return _members.InstanceFields.GetInt32Value ("state.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("state.I", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='suggestedZone']"
        [Register("suggestedZone")]
        public short SuggestedZone
        {
			get {
				// "S" limits the zone to a 16-bit signed value, -32768 to 32767.
				return _members.InstanceFields.GetInt16Value ("suggestedZone.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("suggestedZone.S", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='PlotPosition']/field[@name='utcTime']"
        [Register("utcTime")]
        public long UtcTime
        {
			get {
				// A 64-bit long ("J") passed through as a raw number with no conversion to a .NET
				// date type.
				return _members.InstanceFields.GetInt64Value ("utcTime.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("utcTime.J", this, value);
			}
		}
    }
}
