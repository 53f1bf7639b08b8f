/*
 * Holds the parameters of one calculation request as a proto3 message: two date-time strings, a
 * latitude, longitude and altitude, a slice value, azimuth, elevation and distance bounds, a point
 * slice, an integer point count and three text lines. Values reach an instance through the
 * property setters, through MergeFrom from another instance, or through parsing bytes, where the
 * parse loop sends each known tag to its setter and keeps unknown tags in _unknownFields. Writing
 * goes the opposite way: InternalWriteTo emits only fields that differ from their default, then
 * the saved unknown fields, and CalculateSize must count exactly those same bytes. Equals,
 * GetHashCode, the copy constructor and both MergeFrom overloads all go over the same seventeen
 * fields plus the unknown-field set, so any new field has to be added to each of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Satllite.Protobuf.Agi
{
    /// <summary>
    /// Implements IBufferMessage as well as IMessage, so the library's span-based reader and writer
    /// can call InternalMergeFrom and InternalWriteTo directly instead of going through the stream
    /// overloads.
    /// </summary>
    public sealed class CalcReportReq : pb::IMessage<CalcReportReq>, pb::IBufferMessage
    {
        /// <summary>
        /// One shared parser for all callers; its factory builds a new empty CalcReportReq for each
        /// parse, so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<CalcReportReq> _parser = new pb::MessageParser<CalcReportReq>(() => new CalcReportReq());
        /// <summary>
        /// Holds any fields read from input whose tag this class does not recognize, so they
        /// survive a parse-then-write round trip; it stays null until such a field is read or
        /// merged in.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<CalcReportReq> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Takes the third message type (index 2) declared in the ModAgiReflection file
            // descriptor, so the order of messages in that descriptor decides which one this is.
            get { return ModAgiReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CalcReportReq()
        {
        }

        /// <summary>
        /// Copy constructor used by Clone; every field is a string or a number, so plain assignment
        /// gives an independent copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CalcReportReq(CalcReportReq other) : this()
        {
            startDateTime_ = other.startDateTime_;
            endDateTime_ = other.endDateTime_;
            latitude_ = other.latitude_;
            longitude_ = other.longitude_;
            altitude_ = other.altitude_;
            slice_ = other.slice_;
            minAzi_ = other.minAzi_;
            maxAzi_ = other.maxAzi_;
            minEle_ = other.minEle_;
            maxEle_ = other.maxEle_;
            minDist_ = other.minDist_;
            maxDist_ = other.maxDist_;
            pointSlice_ = other.pointSlice_;
            pointCollect_ = other.pointCollect_;
            line0_ = other.line0_;
            line1_ = other.line1_;
            line2_ = other.line2_;
            // The unknown-field set is cloned rather than shared, so changing it on the copy
            // leaves the source untouched.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CalcReportReq Clone()
        {
            return new CalcReportReq(this);
        }

        /// <summary>
        /// Field numbers are what go on the wire; the tag bytes used further down are derived from
        /// them, so renumbering a field means changing the write, size and parse code together.
        /// </summary>
        public const int StartDateTimeFieldNumber = 1;
        /// <summary>
        /// Strings start as "" instead of null, which lets the Length checks further down run
        /// without null tests.
        /// </summary>
        private string startDateTime_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string StartDateTime
        {
            get { return startDateTime_; }
            // CheckNotNull throws ArgumentNullException on null, so a string field can be emptied
            // only by assigning "", never null.
            set { startDateTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int EndDateTimeFieldNumber = 2;
        private string endDateTime_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string EndDateTime
        {
            get { return endDateTime_; }
            set { endDateTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        /// <summary>
        /// Double fields default to 0 and are sent on the wire as 8-byte fixed64 values.
        /// </summary>
        public const int LatitudeFieldNumber = 3;
        private double latitude_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Latitude
        {
            get { return latitude_; }
            set { latitude_ = value; }
        }

        public const int LongitudeFieldNumber = 4;
        private double longitude_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Longitude
        {
            get { return longitude_; }
            set { longitude_ = value; }
        }

        public const int AltitudeFieldNumber = 5;
        private double altitude_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Altitude
        {
            get { return altitude_; }
            set { altitude_ = value; }
        }

        public const int SliceFieldNumber = 6;
        private double slice_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Slice
        {
            get { return slice_; }
            set { slice_ = value; }
        }

        public const int MinAziFieldNumber = 7;
        private double minAzi_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double MinAzi
        {
            get { return minAzi_; }
            set { minAzi_ = value; }
        }

        public const int MaxAziFieldNumber = 8;
        private double maxAzi_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double MaxAzi
        {
            get { return maxAzi_; }
            set { maxAzi_ = value; }
        }

        public const int MinEleFieldNumber = 9;
        private double minEle_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double MinEle
        {
            get { return minEle_; }
            set { minEle_ = value; }
        }

        public const int MaxEleFieldNumber = 10;
        private double maxEle_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double MaxEle
        {
            get { return maxEle_; }
            set { maxEle_ = value; }
        }

        public const int MinDistFieldNumber = 11;
        private double minDist_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double MinDist
        {
            get { return minDist_; }
            set { minDist_ = value; }
        }

        public const int MaxDistFieldNumber = 12;
        private double maxDist_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double MaxDist
        {
            get { return maxDist_; }
            set { maxDist_ = value; }
        }

        public const int PointSliceFieldNumber = 13;
        private double pointSlice_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double PointSlice
        {
            get { return pointSlice_; }
            set { pointSlice_ = value; }
        }

        /// <summary>
        /// Stored as int32, which the wire carries as a varint; a negative value takes ten bytes
        /// once encoded.
        /// </summary>
        public const int PointCollectFieldNumber = 14;
        private int pointCollect_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int PointCollect
        {
            get { return pointCollect_; }
            set { pointCollect_ = value; }
        }

        public const int Line0FieldNumber = 15;
        private string line0_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Line0
        {
            get { return line0_; }
            set { line0_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        /// <summary>
        /// Field 16 is the first field whose tag no longer fits in one byte, which is why Line1 and
        /// Line2 take two-byte tags when written and sized.
        /// </summary>
        public const int Line1FieldNumber = 16;
        private string line1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Line1
        {
            get { return line1_; }
            set { line1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int Line2FieldNumber = 17;
        private string line2_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Line2
        {
            get { return line2_; }
            set { line2_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            // A null argument or an object of another type turns into null through the as cast,
            // and the typed overload then returns false.
            return Equals(other as CalcReportReq);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(CalcReportReq other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            // The same instance is equal to itself right away, with no field-by-field comparison.
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (StartDateTime != other.StartDateTime) return false;
            if (EndDateTime != other.EndDateTime) return false;
            // Doubles are compared by their bit patterns and not with ==, so two NaN values with
            // identical bits count as equal, while 0.0 and -0.0 count as different.
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Latitude, other.Latitude)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Longitude, other.Longitude)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Altitude, other.Altitude)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Slice, other.Slice)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinAzi, other.MinAzi)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxAzi, other.MaxAzi)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinEle, other.MinEle)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxEle, other.MaxEle)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinDist, other.MinDist)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxDist, other.MaxDist)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PointSlice, other.PointSlice)) return false;
            if (PointCollect != other.PointCollect) return false;
            if (Line0 != other.Line0) return false;
            if (Line1 != other.Line1) return false;
            if (Line2 != other.Line2) return false;
            // Unknown fields are part of equality, so two messages with the same known values but
            // different unrecognized input are not equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Fields holding their default value are left out of the hash, which matches how they
            // are left out when writing; for example an instance with only PointCollect = 3 hashes
            // as 1 ^ 3.GetHashCode().
            int hash = 1;
            if (StartDateTime.Length != 0) hash ^= StartDateTime.GetHashCode();
            if (EndDateTime.Length != 0) hash ^= EndDateTime.GetHashCode();
            // -0.0 == 0D is true in C#, so a negative-zero coordinate adds nothing to the hash,
            // just as it is skipped during writing.
            if (Latitude != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Latitude);
            if (Longitude != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Longitude);
            if (Altitude != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Altitude);
            if (Slice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Slice);
            if (MinAzi != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinAzi);
            if (MaxAzi != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxAzi);
            if (MinEle != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinEle);
            if (MaxEle != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxEle);
            if (MinDist != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinDist);
            if (MaxDist != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxDist);
            if (PointSlice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PointSlice);
            if (PointCollect != 0) hash ^= PointCollect.GetHashCode();
            if (Line0.Length != 0) hash ^= Line0.GetHashCode();
            if (Line1.Length != 0) hash ^= Line1.GetHashCode();
            if (Line2.Length != 0) hash ^= Line2.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Produces the message's JSON form, meant for logs and debugging output and not as a
            // stable wire format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // WriteRawMessage goes back to InternalWriteTo below with a WriteContext over the
            // stream's buffer.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (StartDateTime.Length != 0)
            {
                // Each tag is (field number << 3) | wire type; for StartDateTime that is (1 << 3)
                // | 2 = 10, where wire type 2 marks a length-prefixed string.
                output.WriteRawTag(10);
                output.WriteString(StartDateTime);
            }
            if (EndDateTime.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(EndDateTime);
            }
            if (Latitude != 0D)
            {
                // Latitude is field 3 with wire type 1 (fixed 64-bit), giving (3 << 3) | 1 = 25;
                // the other doubles follow the same rule, up to PointSlice at (13 << 3) | 1 = 105.
                output.WriteRawTag(25);
                output.WriteDouble(Latitude);
            }
            if (Longitude != 0D)
            {
                output.WriteRawTag(33);
                output.WriteDouble(Longitude);
            }
            if (Altitude != 0D)
            {
                output.WriteRawTag(41);
                output.WriteDouble(Altitude);
            }
            if (Slice != 0D)
            {
                output.WriteRawTag(49);
                output.WriteDouble(Slice);
            }
            if (MinAzi != 0D)
            {
                output.WriteRawTag(57);
                output.WriteDouble(MinAzi);
            }
            if (MaxAzi != 0D)
            {
                output.WriteRawTag(65);
                output.WriteDouble(MaxAzi);
            }
            if (MinEle != 0D)
            {
                output.WriteRawTag(73);
                output.WriteDouble(MinEle);
            }
            if (MaxEle != 0D)
            {
                output.WriteRawTag(81);
                output.WriteDouble(MaxEle);
            }
            if (MinDist != 0D)
            {
                output.WriteRawTag(89);
                output.WriteDouble(MinDist);
            }
            if (MaxDist != 0D)
            {
                output.WriteRawTag(97);
                output.WriteDouble(MaxDist);
            }
            if (PointSlice != 0D)
            {
                output.WriteRawTag(105);
                output.WriteDouble(PointSlice);
            }
            if (PointCollect != 0)
            {
                // PointCollect is field 14 with wire type 0 (varint): (14 << 3) | 0 = 112.
                output.WriteRawTag(112);
                output.WriteInt32(PointCollect);
            }
            if (Line0.Length != 0)
            {
                output.WriteRawTag(122);
                output.WriteString(Line0);
            }
            if (Line1.Length != 0)
            {
                // (16 << 3) | 2 = 130 does not fit in seven bits, so its varint form is the two
                // bytes 130 and 1: the low seven bits 2 with the continuation bit set, then 1 for
                // the 128.
                output.WriteRawTag(130, 1);
                output.WriteString(Line1);
            }
            if (Line2.Length != 0)
            {
                // Field 17 works the same way: (17 << 3) | 2 = 138 becomes the bytes 138 and 1.
                output.WriteRawTag(138, 1);
                output.WriteString(Line2);
            }
            if (_unknownFields != null)
            {
                // Unknown fields go out last, after every known field, with the bytes they had
                // when they were read.
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (StartDateTime.Length != 0)
            {
                // One byte for the tag, plus what ComputeStringSize returns for the varint length
                // prefix and the UTF-8 bytes; "abc" counts 1 + 1 + 3 = 5.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(StartDateTime);
            }
            if (EndDateTime.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(EndDateTime);
            }
            if (Latitude != 0D)
            {
                // One tag byte plus the fixed 8 bytes a double always takes, so each non-zero
                // double adds 9.
                size += 1 + 8;
            }
            if (Longitude != 0D)
            {
                size += 1 + 8;
            }
            if (Altitude != 0D)
            {
                size += 1 + 8;
            }
            if (Slice != 0D)
            {
                size += 1 + 8;
            }
            if (MinAzi != 0D)
            {
                size += 1 + 8;
            }
            if (MaxAzi != 0D)
            {
                size += 1 + 8;
            }
            if (MinEle != 0D)
            {
                size += 1 + 8;
            }
            if (MaxEle != 0D)
            {
                size += 1 + 8;
            }
            if (MinDist != 0D)
            {
                size += 1 + 8;
            }
            if (MaxDist != 0D)
            {
                size += 1 + 8;
            }
            if (PointSlice != 0D)
            {
                size += 1 + 8;
            }
            if (PointCollect != 0)
            {
                // ComputeInt32Size gives the varint length, for example 1 byte for 100, 2 for 300
                // and 10 for any negative value.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(PointCollect);
            }
            if (Line0.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Line0);
            }
            if (Line1.Length != 0)
            {
                // Fields 16 and 17 count 2 bytes for the tag, since their tags are written as two
                // bytes.
                size += 2 + pb::CodedOutputStream.ComputeStringSize(Line1);
            }
            if (Line2.Length != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(Line2);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CalcReportReq other)
        {
            // A null source is ignored and nothing changes.
            if (other == null)
            {
                return;
            }
            if (other.StartDateTime.Length != 0)
            {
                StartDateTime = other.StartDateTime;
            }
            if (other.EndDateTime.Length != 0)
            {
                EndDateTime = other.EndDateTime;
            }
            // Uses the same != 0D check as writing, so a -0.0 in other is treated as default and
            // is not copied.
            if (other.Latitude != 0D)
            {
                Latitude = other.Latitude;
            }
            if (other.Longitude != 0D)
            {
                Longitude = other.Longitude;
            }
            if (other.Altitude != 0D)
            {
                Altitude = other.Altitude;
            }
            if (other.Slice != 0D)
            {
                Slice = other.Slice;
            }
            if (other.MinAzi != 0D)
            {
                MinAzi = other.MinAzi;
            }
            if (other.MaxAzi != 0D)
            {
                MaxAzi = other.MaxAzi;
            }
            if (other.MinEle != 0D)
            {
                MinEle = other.MinEle;
            }
            if (other.MaxEle != 0D)
            {
                MaxEle = other.MaxEle;
            }
            if (other.MinDist != 0D)
            {
                MinDist = other.MinDist;
            }
            if (other.MaxDist != 0D)
            {
                MaxDist = other.MaxDist;
            }
            if (other.PointSlice != 0D)
            {
                PointSlice = other.PointSlice;
            }
            if (other.PointCollect != 0)
            {
                PointCollect = other.PointCollect;
            }
            if (other.Line0.Length != 0)
            {
                Line0 = other.Line0;
            }
            if (other.Line1.Length != 0)
            {
                Line1 = other.Line1;
            }
            if (other.Line2.Length != 0)
            {
                Line2 = other.Line2;
            }
            // Combines the two unknown-field sets, creating a set on this instance if it had none
            // and other has one.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // ReadRawMessage runs InternalMergeFrom below over the stream's buffer; reading into
            // an instance that already has values merges into it rather than replacing it.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any tag not listed, including a known field number that arrives with an
                        // unexpected wire type, is kept in _unknownFields so it is written out
                        // again and not lost.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        // Going through the property means the string passes the same not-null
                        // check as any other assignment.
                        StartDateTime = input.ReadString();
                        break;
                    case 18:
                        EndDateTime = input.ReadString();
                        break;
                    case 25:
                        // Case values are the same full tags used when writing, so 25 stands for
                        // field 3 as a fixed64 double.
                        Latitude = input.ReadDouble();
                        break;
                    case 33:
                        Longitude = input.ReadDouble();
                        break;
                    case 41:
                        Altitude = input.ReadDouble();
                        break;
                    case 49:
                        Slice = input.ReadDouble();
                        break;
                    case 57:
                        MinAzi = input.ReadDouble();
                        break;
                    case 65:
                        MaxAzi = input.ReadDouble();
                        break;
                    case 73:
                        MinEle = input.ReadDouble();
                        break;
                    case 81:
                        MaxEle = input.ReadDouble();
                        break;
                    case 89:
                        MinDist = input.ReadDouble();
                        break;
                    case 97:
                        MaxDist = input.ReadDouble();
                        break;
                    case 105:
                        PointSlice = input.ReadDouble();
                        break;
                    case 112:
                        // Reads a varint and keeps its low 32 bits as the int value.
                        PointCollect = input.ReadInt32();
                        break;
                    case 122:
                        Line0 = input.ReadString();
                        break;
                    case 130:
                        // ReadTag returns the decoded varint, so the two-byte tag 130, 1 shows up
                        // here as the single value 130.
                        Line1 = input.ReadString();
                        break;
                    case 138:
                        // 138 is field 17 as a length-prefixed string, decoded from the two bytes
                        // 138 and 1 in the same way.
                        Line2 = input.ReadString();
                        break;
                }
            }
        }
    }
}
