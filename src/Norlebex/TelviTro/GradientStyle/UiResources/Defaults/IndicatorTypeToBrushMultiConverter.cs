using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Norlebex.General.Presentation.ValueConverters;
using Norlebex.TelviTro.Platform.Library.Presentation.Controls;

namespace Norlebex.TelviTro.GradientStyle.UiResources.Defaults
{
    /// <summary>
    /// Multi-converter to create a specific <see cref="Brush"/> when given an indicator type and a specific element 
    /// from which to resolve the resources
    /// </summary>
    public sealed class IndicatorTypeToBrushMultiConverter : ValueConverterMarkupExtensionBase, IMultiValueConverter
    {
        /// <summary>
        /// Gets or sets a value indicating context of the converter.
        /// </summary>
        public bool UseLightBrush { get; set; }

        /// <summary>
        /// Gets or sets a value indicating context of the hover converter.
        /// </summary>
        public bool UseHoverLightBrush { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ultra light brush is in use.
        /// </summary>
        public bool UseUltraLightBrush { get; set; }

        #region Implement IMultiValueConverter

        /// <summary>
        /// Converts element with specified indicator type to a brush using the specified element to resolve resources
        /// </summary>
        /// <param name="values">Element and indicator type</param>
        /// <param name="targetType"><see cref="Brush"/></param>
        /// <param name="parameter">No parameters</param>
        /// <param name="culture">No localization</param>
        /// <returns>A <see cref="Brush"/></returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Unity requirement")]
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Accepts Brush or any type Brush derives from, such as object. A narrower target like
            // SolidColorBrush is rejected even though the result is one.
            if (!targetType.IsAssignableFrom(typeof(Brush)))
            {
                throw new NotSupportedException("Only target type Brush supported");
            }

            var element = values[0] as FrameworkElement;

            // UnsetValue makes the binding use its fallback value. This covers a missing element,
            // fewer than two values, a second value that is not an IndicatorType, or a third value
            // that is not a bool. Values after the third are ignored.
            if (element == null || values.Length < 2 || !(values[1] is IndicatorType) || (values.Length > 2 && !(values[2] is bool)))
            {
                return DependencyProperty.UnsetValue;
            }

            var indicatorType = (IndicatorType)values[1];

            if (values.Length > 2)
            {
                // apply local light brush or install default is this flag is not set
                UseLightBrush = (bool)values[2];
            }

            // For the notification brushes the flags are checked in the order Light, HoverLight,
            // UltraLight. The first one set wins, and with none set the plain brush is used.
            // UserInput and SystemReaction ignore the flags.
            switch (indicatorType)
            {
                case IndicatorType.UserInput:
                    // This yields null, not UnsetValue, when the key is not found or the resource
                    // is not a SolidColorBrush. The same holds for every case below.
                    return element.TryFindResource("LeftBrush") as SolidColorBrush;

                case IndicatorType.SystemReaction:
                    return element.TryFindResource("RightBrush") as SolidColorBrush;

                case IndicatorType.Information:
                case IndicatorType.Process:
                    return element.TryFindResource(UseLightBrush ? "LightInformationNotificationBrush" : UseHoverLightBrush ? "HoverLightInformationNotificationBrush" : UseUltraLightBrush ? "UltraLightInformationNotificationBrush" : "InformationNotificationBrush") as SolidColorBrush;

                case IndicatorType.Exclamation:
                    return element.TryFindResource(UseLightBrush ? "LightExclamationNotificationBrush" : UseHoverLightBrush ? "HoverLightExclamationNotificationBrush" : UseUltraLightBrush ? "UltraLightExclamationNotificationBrush" : "ExclamationNotificationBrush") as SolidColorBrush;

                case IndicatorType.Error:
                    return element.TryFindResource(UseLightBrush ? "LightErrorNotificationBrush" : UseHoverLightBrush ? "HoverLightErrorNotificationBrush" : UseUltraLightBrush ? "UltraLightErrorNotificationBrush" : "ErrorNotificationBrush") as SolidColorBrush;

                case IndicatorType.Warning:
                case IndicatorType.Acknowledged:
                case IndicatorType.Completed:
                case IndicatorType.Stopped:
                    return element.TryFindResource(UseLightBrush ? "LightAcknowledgeNotificationBrush" : UseHoverLightBrush ? "HoverLightAcknowledgeNotificationBrush" : UseUltraLightBrush ? "UltraLightAcknowledgeNotificationBrush" : "AcknowledgeNotificationBrush") as SolidColorBrush;

                case IndicatorType.Inactive:
                // Also catches integers cast to IndicatorType that match no member.
                default:
                    return element.TryFindResource(UseLightBrush ? "LightInactiveNotificationBrush" : UseHoverLightBrush ? "HoverLightInactiveNotificationBrush" : UseUltraLightBrush ? "UltraLightInactiveNotificationBrush" : "InactiveNotificationBrush") as SolidColorBrush;
            }
        }

        /// <summary>
        /// Converts a user input to a array of indicator type and brush.  Not implemented
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The types of the array elements which the source is trying to convert to.</param>
        /// <param name="parameter">No parameters</param>
        /// <param name="culture">No localization</param>
        /// <returns>Always throws</returns>
        /// <exception cref="NotSupportedException">As for ConvertBack always thrown since it is not supported</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Unity requirement")]
        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
