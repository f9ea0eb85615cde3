/*
 * Overrides, in the partial classes PVID, SVID, TVID and QVID, the key properties that map to no
 * parameter. Each override is a getter that throws NotSupportedException, so a caller learns at
 * the first read that the key does not apply.
 */
using System;

namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    /// <summary>
    /// The keys the dynamic variables have no parameter for: reading one throws.
    /// </summary>
    public partial class PVID
    {
        /// <summary>
        /// These are expression-bodied getters, so the exception comes at read time and not at
        /// construction; a PVID can be created and passed around, and only touching one of these
        /// keys fails.
        /// </summary>
        public override string _Family => throw new NotSupportedException();

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _UpdatePeriod => throw new NotSupportedException();

        public override string _Simulated => throw new NotSupportedException();
    }

    public partial class SVID
    {
        /// <summary>
        /// SVID also makes _DampingValue throw, as TVID and QVID do, while PVID has no
        /// _DampingValue override here.
        /// </summary>
        public override string _Family => throw new NotSupportedException();

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _DampingValue => throw new NotSupportedException();

        public override string _UpdatePeriod => throw new NotSupportedException();

        public override string _Simulated => throw new NotSupportedException();
    }

    public partial class TVID
    {
        public override string _Family => throw new NotSupportedException();

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _DampingValue => throw new NotSupportedException();

        public override string _UpdatePeriod => throw new NotSupportedException();

        public override string _Simulated => throw new NotSupportedException();
    }

    public partial class QVID
    {
        public override string _Family => throw new NotSupportedException();

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _DampingValue => throw new NotSupportedException();

        public override string _UpdatePeriod => throw new NotSupportedException();

        public override string _Simulated => throw new NotSupportedException();
    }
}
