using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace SydaRio.DtmManager.Globalization
{
    /// <summary>Translates the keys of one resource namespace.</summary>
    public interface IResourceTranslator
    {
        string ResourceNamespace { get; }

        /// <summary>The text of the key in the culture, or null when the resources hold none.</summary>
        string Translate(string key, CultureInfo culture);
    }

    /// <summary>
    /// Translates keys from the .resx resources behind a strongly typed resource class (its
    /// ResourceManager property, else the manifest resource named after the class).
    /// </summary>
    public class ResXResourceTranslator : IResourceTranslator
    {
        private readonly ResourceManager _resourceManager;

        /// <param name="resxDir">The resource namespace whose tokens (ResourceToken.ResourceNamespace) this translator answers.</param>
        public ResXResourceTranslator(string resxDir, Type resourceType)
        {
            ResourceNamespace = resxDir ?? string.Empty;
            PropertyInfo property = resourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            _resourceManager = property != null
                ? (ResourceManager)property.GetValue(null, null)
                : new ResourceManager(resourceType);
        }

        public string ResourceNamespace { get; private set; }

        public string Translate(string key, CultureInfo culture)
        {
            try
            {
                return _resourceManager.GetString(key, culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }

    /// <summary>Translates resource tokens with its translators.</summary>
    public interface IResourceProvider
    {
        /// <summary>The translator of the default resource namespace (""), or null.</summary>
        IResourceTranslator GetDefaultTranslator();

        /// <summary>The translator of the resource namespace, or null.</summary>
        IResourceTranslator GetTranslator(string resourceModule);

        string TranslateToken(ResourceToken token);

        string TranslateToken(ResourceToken token, CultureInfo culture);
    }

    /// <summary>
    /// Translates resource tokens with the registered translators: a constant is shown as it is; a
    /// key is looked up in the translators of its namespace, in the order they were added; a key
    /// that no translator knows is shown as the key.
    /// </summary>
    public class ResourceProvider : IResourceProvider
    {
        private readonly List<IResourceTranslator> _translators = new List<IResourceTranslator>();

        public ResourceProvider(CultureInfo culture)
        {
            CurrentCulture = culture;
        }

        public CultureInfo CurrentCulture { get; set; }

        public void AddResourceTranslator(IResourceTranslator translator)
        {
            _translators.Add(translator);
        }

        public IResourceTranslator GetDefaultTranslator()
        {
            return GetTranslator(string.Empty);
        }

        public IResourceTranslator GetTranslator(string resourceModule)
        {
            return _translators.Find(t => t.ResourceNamespace == (resourceModule ?? string.Empty));
        }

        public string TranslateToken(ResourceToken token)
        {
            return TranslateToken(token, CurrentCulture);
        }

        public string TranslateToken(ResourceToken token, CultureInfo culture)
        {
            if (token == null)
            {
                return string.Empty;
            }
            if (token.IsConstant)
            {
                return token.Constant;
            }
            foreach (IResourceTranslator translator in _translators)
            {
                if (translator.ResourceNamespace == token.ResourceNamespace)
                {
                    string text = translator.Translate(token.Key, culture ?? CultureInfo.CurrentUICulture);
                    if (text != null)
                    {
                        return text;
                    }
                }
            }
            return token.Key;
        }
    }
}
