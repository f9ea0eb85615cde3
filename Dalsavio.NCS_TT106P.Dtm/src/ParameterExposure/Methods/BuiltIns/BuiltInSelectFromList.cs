/*
 * Built-in UI step that shows a labeled list of choices with a preselected index and, once the
 * reply arrives, yields the index the user chose.
 */
using Fdt.Dtm.CommonComponent.Contract;
using System;
using System.Collections.Generic;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method.Utilities;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.BuiltIns
{
    class BuiltInSelectFromList : BuiltInUiBase
    {
        private readonly string _label;
        private readonly List<string> _choiceCollection;
        private readonly int _defaultChoice;

        public BuiltInSelectFromList(IDtmComponent dtmComponent, string label, List<string> choiceCollection, int defaultChoice)
            : base(dtmComponent)
        {
            if (string.IsNullOrWhiteSpace(label)) throw new ArgumentException("Argument 'label' can't be null, empty or whitespace.", nameof(label));
            if (choiceCollection == null) throw new ArgumentNullException(nameof(choiceCollection));
            if (choiceCollection.Count == 0) throw new ArgumentException("Argument 'choiceCollection' can't be empty.", nameof(choiceCollection));
            // Only negative defaults are rejected; the default is not compared with the number of
            // choices.
            if (defaultChoice < 0) throw new ArgumentException("Argument 'defaultChoice' can't be negative.", nameof(defaultChoice));

            _label = label;
            _choiceCollection = choiceCollection;
            _defaultChoice = defaultChoice;
        }

        /// <summary>
        /// Reads the value attribute at UserInput/UserInputData/UserSelection in the parsed reply,
        /// so value="2" returns 2. ParseUserInputResult must have run first, and int.Parse throws
        /// on non-numeric text.
        /// </summary>
        public int GetSelection()
        {
            var xmlNode = UserInputResultXmlHelper.GetTargetNode(UserInputDoc, "UserInput/UserInputData/UserSelection/@value");
            string value = xmlNode.Value;
            return int.Parse(value);
        }

        public override void UpdateUi()
        {
            SelectFromListEvent e = new SelectFromListEvent(_label, _choiceCollection, _defaultChoice);
            SendDtmEvent(e);
        }
    }
}
