using System;

namespace SydaRio.DtmManager.Globalization
{
    /// <summary>
    /// A text of the DTM: either a constant (C, shown as written) or a key into the resources of a
    /// resource namespace (T), translated when it is shown.
    /// </summary>
    public sealed class ResourceToken : IEquatable<ResourceToken>
    {
        /// <summary>A constant text.</summary>
        public ResourceToken(string constant)
        {
            Constant = constant ?? string.Empty;
        }

        /// <summary>The key of a text in the resources registered under resourceNamespace.</summary>
        public ResourceToken(string resourceNamespace, string key)
        {
            ResourceNamespace = resourceNamespace ?? string.Empty;
            Key = key;
        }

        public string Constant { get; private set; }

        public string ResourceNamespace { get; private set; }

        public string Key { get; private set; }

        public bool IsConstant
        {
            get { return Key == null; }
        }

        /// <summary>The key of a resource text, the text of a constant one ("" for an empty token).</summary>
        public string Token
        {
            get { return ToString(); }
        }

        public static implicit operator ResourceToken(string constant)
        {
            return new ResourceToken(constant);
        }

        /// <summary>The constant text, or the key of a resource text.</summary>
        public static explicit operator string(ResourceToken token)
        {
            return token == null ? null : token.ToString();
        }

        public bool Equals(ResourceToken other)
        {
            return other != null && other.Constant == Constant && other.ResourceNamespace == ResourceNamespace && other.Key == Key;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ResourceToken);
        }

        public override int GetHashCode()
        {
            return (Constant ?? Key ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return IsConstant ? Constant : Key;
        }
    }
}
