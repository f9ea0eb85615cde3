using System;
using System.Collections.Generic;
using System.Xml;

using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;
using Dalsavio.G0310.Dtm.Shared.Method.Utilities;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of SelectFromList UI implementation.
    /// </summary>
    internal class BuiltInSelectFromList : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInSelectFromList" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="label"> Label of the drop-down menu. </param>
        /// <param name="choiceCollection"> The list of choices to be shown in the drop-down list user interface.</param>
        /// <param name="defaultChoice"> Integer value indicates the default selected item of drop-down list. </param>
        /// <exception cref="System.ArgumentNullException"> Thrown if choiceCollection is null. </exception>
        /// <exception cref="System.ArgumentException"> Thrown if label, choiceCollection are invalid or the defaultChoice number is negative. </exception>
        public BuiltInSelectFromList(IDtmComponent dtmComponent, string label, List<string> choiceCollection, int defaultChoice)
            :base(dtmComponent)
        {
            if (string.IsNullOrWhiteSpace(label))
            {
                throw new ArgumentException("Argument 'label' can't be null, empty or whitespace.", nameof(label));
            }

            if (choiceCollection == null)
            {
                throw new ArgumentNullException(nameof(choiceCollection));
            }

            // RunSelectFromList always passes at least one entry, so this check only matters for
            // direct callers.
            if (choiceCollection.Count == 0)
            {
                throw new ArgumentException("Argument 'choiceCollection' can't be empty.", nameof(choiceCollection));
            }

            // Only the lower bound is checked; a defaultChoice at or beyond Count is accepted as
            // is.
            if (defaultChoice < 0)
            {
                throw new ArgumentException("Argument 'defaultChoice' can't be negative.", nameof(defaultChoice));
            }

            _label = label;
            _choiceCollection = choiceCollection;
            _defaultChoice = defaultChoice;
        }

        /// <summary>
        /// Gets the number of selected menu item.
        /// </summary>
        public int GetSelection()
        {
            // This reads the value attribute at this XML path. If there is no parsed document or
            // no such node, a failure occurs before parsing.
            XmlNode node = UserInputResultXmlHelper.GetTargetNode(UserInputDoc, "UserInput/UserInputData/UserSelection/@value");

            string selectedMenuNumberString = node.Value;

            // The selection must be a culture-neutral integer string. It is not checked against
            // the option count, so values outside the list, which TransmitterLoopTestMethod treats
            // as its end choice, can reach the caller.
            return Int32.Parse(selectedMenuNumberString);
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            ShowSelectFromListUiEvent dtmEvent = new ShowSelectFromListUiEvent(_label, _choiceCollection, _defaultChoice);
            SendDtmEvent(dtmEvent);
        }

        private readonly string _label;
        private readonly List<string> _choiceCollection;
        private readonly int _defaultChoice;
    }
}
