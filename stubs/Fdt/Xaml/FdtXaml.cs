// Stand-in for the FDT common components (net10.0-windows only): the XAML extensions of the FDT
// XAML namespace, with which a DTM's user interface takes the frame's look: the style the frame
// gives a control type, the frame's font family and size.
using System;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.dtm-global.com/2012/FdtXaml", "Fdt.Xaml")]

namespace Fdt.Xaml
{
    /// <summary>The style the frame gives the type: the implicit style of the type found up the tree or in the application.</summary>
    [MarkupExtensionReturnType(typeof(Style))]
    public class DynamicStyleExtension : MarkupExtension
    {
        public DynamicStyleExtension()
        {
        }

        public DynamicStyleExtension(Type targetType)
        {
            TargetType = targetType;
        }

        [ConstructorArgument("targetType")]
        public Type TargetType { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new DynamicResourceExtension(TargetType).ProvideValue(serviceProvider);
        }
    }

    /// <summary>The frame's font family (the system's message font).</summary>
    public class DynamicFontFamilyExtension : MarkupExtension
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new DynamicResourceExtension(SystemFonts.MessageFontFamilyKey).ProvideValue(serviceProvider);
        }
    }

    /// <summary>The frame's font size (the system's message font).</summary>
    public class DynamicFontSizeExtension : MarkupExtension
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new DynamicResourceExtension(SystemFonts.MessageFontSizeKey).ProvideValue(serviceProvider);
        }
    }
}
