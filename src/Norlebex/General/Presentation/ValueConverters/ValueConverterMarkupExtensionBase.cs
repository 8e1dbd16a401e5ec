using System;
using System.Windows.Markup;

namespace Norlebex.General.Presentation.ValueConverters
{
    /// <summary>
    /// Base class for value converters that can be used directly from XAML as markup extensions
    /// </summary>
    public abstract class ValueConverterMarkupExtensionBase : MarkupExtension
    {
        /// <summary>
        /// Returns the converter itself as the value of the markup extension
        /// </summary>
        /// <param name="serviceProvider">Not used</param>
        /// <returns>This converter</returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets a converter be used inline in a binding, with its
            // properties set there, without a resource entry.
            return this;
        }
    }
}
