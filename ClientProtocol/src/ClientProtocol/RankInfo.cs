/*
 * Protobuf-net message holding two repeated lists of nested Person entries, plus an optional
 * signed rank and an optional 64-bit score. Each Person is written as a length-delimited
 * sub-message with its own required rank, name and int score. The optional fields follow the
 * nullable-plus-Specified scheme, so they are written only when set and read as 0 when absent.
 * Each nested Person keeps its own extension slot, separate from the one on the outer message.
 */
using System;


using System.Collections.Generic;

using System.ComponentModel;


using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"RankInfo")]

    public class RankInfo : IExtensible

    {
        /// <summary>
        /// Getter-only and readonly. Deserialization appends Person objects to this list, and an
        /// empty list emits nothing for field 1.
        /// </summary>
        private readonly List<ClientProtocol.RankInfo.Person> _personTop = new List<ClientProtocol.RankInfo.Person>();
        [ProtoMember(1, Name = @"personTop", DataFormat = DataFormat.Default)]

        public List<ClientProtocol.RankInfo.Person> personTop

        {

            get { return _personTop; }

        }



        /// <summary>
        /// A separate list in field 2. Nothing ties its contents to personTop, so the same rank may
        /// appear in both lists.
        /// </summary>
        private readonly List<ClientProtocol.RankInfo.Person> _personMine = new List<ClientProtocol.RankInfo.Person>();
        [ProtoMember(2, Name = @"personMine", DataFormat = DataFormat.Default)]

        public List<ClientProtocol.RankInfo.Person> personMine

        {

            get { return _personMine; }

        }



        /// <summary>
        /// Null means absent. ownRankIdSpecified reports presence, while the getter returns 0 for a
        /// missing value.
        /// </summary>
        private int? _ownRankId;
        [ProtoMember(3, IsRequired = false, Name = @"ownRankId", DataFormat = DataFormat.TwosComplement)]

        public int ownRankId

        {

            get { return _ownRankId ?? default(int); }

            set { _ownRankId = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool ownRankIdSpecified

        {

            get { return _ownRankId != null; }

            set { if (value == (_ownRankId == null)) _ownRankId = value ? this.ownRankId : (int?)null; }

        }

        private bool ShouldSerializeownRankId() { return ownRankIdSpecified; }

        private void ResetownRankId() { ownRankIdSpecified = false; }



        /// <summary>
        /// The score is a long here but an int on Person.score, so a value above int.MaxValue fits
        /// only in this field.
        /// </summary>
        private long? _ownScore;
        [ProtoMember(4, IsRequired = false, Name = @"ownScore", DataFormat = DataFormat.TwosComplement)]

        public long ownScore

        {

            get { return _ownScore ?? default(long); }

            set { _ownScore = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool ownScoreSpecified

        {

            get { return _ownScore != null; }

            // Flips presence only on a real change: true when absent stores 0L, and false when
            // present clears the value.
            set { if (value == (_ownScore == null)) _ownScore = value ? this.ownScore : (long?)null; }

        }

        private bool ShouldSerializeownScore() { return ownScoreSpecified; }

        private void ResetownScore() { ownScoreSpecified = false; }

        /// <summary>
        /// Nested contract; each instance is serialized as a length-prefixed sub-message inside
        /// field 1 or field 2 of the outer message.
        /// </summary>
        [Serializable]
        [ProtoContract(Name = @"Person")]

        public class Person : IExtensible

        {
            private int _rankId;
            [ProtoMember(1, IsRequired = true, Name = @"rankId", DataFormat = DataFormat.TwosComplement)]

            public int rankId

            {

                get { return _rankId; }

                set { _rankId = value; }

            }



            private string _newNickName;
            [ProtoMember(2, IsRequired = true, Name = @"newNickName", DataFormat = DataFormat.Default)]

            public string newNickName

            {

                get { return _newNickName; }

                set { _newNickName = value; }

            }



            /// <summary>
            /// Required signed int; negative scores encode as ten-byte varints.
            /// </summary>
            private int _score;
            [ProtoMember(3, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]

            public int score

            {

                get { return _score; }

                set { _score = value; }

            }



            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)

            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
