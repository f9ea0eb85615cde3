/*
 * Declares a lookless WPF control whose appearance comes from a style keyed by its own type. The
 * class itself only declares dependency properties for the widths, heights and margins of a check
 * box, its label, a unit label and a status image, which a template can bind to. Each property is
 * a CLR wrapper over a registered DependencyProperty, so its value can come from XAML, a style or
 * a binding. When nothing sets a property, the default passed to FrameworkPropertyMetadata
 * applies.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.CustomControls
{
    public class ParamCheckBoxControl : Control
    {
        #region 依赖属性声明
        /// <summary>
        /// Min and max both default to 20, so a template that binds both pins the check box width
        /// at 20 until one of them is changed.
        /// </summary>
        public double CheckBoxMinWidth
        {
            get { return (double)GetValue(CheckBoxMinWidthProperty); }
            set { SetValue(CheckBoxMinWidthProperty, value); }
        }
        public static readonly DependencyProperty CheckBoxMinWidthProperty =
            DependencyProperty.Register("CheckBoxMinWidth", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)20));

        public double CheckBoxMaxWidth
        {
            get { return (double)GetValue(CheckBoxMaxWidthProperty); }
            set { SetValue(CheckBoxMaxWidthProperty, value); }
        }
        public static readonly DependencyProperty CheckBoxMaxWidthProperty =
            DependencyProperty.Register("CheckBoxMaxWidth", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)20));

        /// <summary>
        /// The label defaults run from 0 to Double.MaxValue, which in practice means no limit in
        /// either direction.
        /// </summary>
        public double LabelMinWidth
        {
            get { return (double)GetValue(LabelMinWidthProperty); }
            set { SetValue(LabelMinWidthProperty, value); }
        }
        public static readonly DependencyProperty LabelMinWidthProperty =
            DependencyProperty.Register("LabelMinWidth", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)0));

        public double LabelMaxWidth
        {
            get { return (double)GetValue(LabelMaxWidthProperty); }
            set { SetValue(LabelMaxWidthProperty, value); }
        }
        public static readonly DependencyProperty LabelMaxWidthProperty =
            DependencyProperty.Register("LabelMaxWidth", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)Double.MaxValue));

        /// <summary>
        /// The unit label keeps a minimum of 30 by default and has no practical upper limit.
        /// </summary>
        public double UnitLabelMinWidth
        {
            get { return (double)GetValue(UnitLabelMinWidthProperty); }
            set { SetValue(UnitLabelMinWidthProperty, value); }
        }
        public static readonly DependencyProperty UnitLabelMinWidthProperty =
            DependencyProperty.Register("UnitLabelMinWidth", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)30));

        public double UnitLabelMaxWidth
        {
            get { return (double)GetValue(UnitLabelMaxWidthProperty); }
            set { SetValue(UnitLabelMaxWidthProperty, value); }
        }
        public static readonly DependencyProperty UnitLabelMaxWidthProperty =
            DependencyProperty.Register("UnitLabelMaxWidth", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)Double.MaxValue));

        /// <summary>
        /// NaN is WPF's automatic size, so by default the height follows the content instead of a
        /// fixed number.
        /// </summary>
        public double CheckBoxHeight
        {
            get { return (double)GetValue(CheckBoxHeightProperty); }
            set { SetValue(CheckBoxHeightProperty, value); }
        }
        public static readonly DependencyProperty CheckBoxHeightProperty =
            DependencyProperty.Register("CheckBoxHeight", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)Double.NaN));


        /// <summary>
        /// The check box, label and status image margins each default to a uniform 10 on all four
        /// sides.
        /// </summary>
        public Thickness CheckBoxMargin
        {
            get { return (Thickness)GetValue(CheckBoxMarginProperty); }
            set { SetValue(CheckBoxMarginProperty, value); }
        }
        public static readonly DependencyProperty CheckBoxMarginProperty =
            DependencyProperty.Register("CheckBoxMargin", typeof(Thickness), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata(new Thickness(10)));

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }
        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata(new Thickness(10)));

        public Thickness StatusImageMargin
        {
            get { return (Thickness)GetValue(StatusImageMarginProperty); }
            set { SetValue(StatusImageMarginProperty, value); }
        }
        public static readonly DependencyProperty StatusImageMarginProperty =
            DependencyProperty.Register("StatusImageMargin", typeof(Thickness), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata(new Thickness(10)));


        public Thickness UnitLabelMargin
        {
            get { return (Thickness)GetValue(UnitLabelMarginProperty); }
            set { SetValue(UnitLabelMarginProperty, value); }
        }
        /// <summary>
        /// Thickness takes left, top, right and bottom in that order, so this gives a 30 gap on the
        /// left, 10 above and below, and none on the right.
        /// </summary>
        public static readonly DependencyProperty UnitLabelMarginProperty =
            DependencyProperty.Register("UnitLabelMargin", typeof(Thickness), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata(new Thickness(30,10,0,10)));

        /// <summary>
        /// By default only the width is fixed, at 18, while the height below is NaN and so
        /// automatic.
        /// </summary>
        public double StatusImageWidth
        {
            get { return (double)GetValue(StatusImageWidthProperty); }
            set { SetValue(StatusImageWidthProperty, value); }
        }
        public static readonly DependencyProperty StatusImageWidthProperty =
            DependencyProperty.Register("StatusImageWidth", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)18));

        public double StatusImageHeight
        {
            get { return (double)GetValue(StatusImageHeightProperty); }
            set { SetValue(StatusImageHeightProperty, value); }
        }
        public static readonly DependencyProperty StatusImageHeightProperty =
            DependencyProperty.Register("StatusImageHeight", typeof(double), typeof(ParamCheckBoxControl),
                                        new FrameworkPropertyMetadata((double)Double.NaN));
        #endregion

        static ParamCheckBoxControl()
        {
            // With DefaultStyleKey overridden, WPF looks for the default style under this type
            // instead of under Control. If no such style supplies a template, the control draws
            // nothing.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ParamCheckBoxControl), new FrameworkPropertyMetadata(typeof(ParamCheckBoxControl)));
        }
    }
}
