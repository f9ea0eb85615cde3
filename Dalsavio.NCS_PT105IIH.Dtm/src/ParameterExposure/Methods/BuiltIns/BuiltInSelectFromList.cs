/*
 * Shows a labelled list of choices and reads back the index the user picked. The constructor
 * checks its inputs, and UpdateUi sends a SelectFromListEvent with the label, the choices and the
 * default. GetSelection reads the answer from the XML document that the base class loads in
 * ParseUserInputResult, so it only works after BuiltInExecutor has passed the user's reply to that
 * method.
 */
using Fdt.Dtm.CommonComponent.Contract;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.Utilities;

using System;
using System.Collections.Generic;
using System.Xml;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents built in select from list.
    /// </summary>
    internal class BuiltInSelectFromList : BuiltInUiBase
    {
        private readonly string _label;
        private readonly List<string> _choiceCollection;
        private readonly int _defaultChoice;

        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInSelectFromList"/> class.
        /// </summary>
        /// <param name="dtmComponent">DTM Component.</param>
        /// <param name="label">Label.</param>
        /// <param name="choiceCollection">Choice collection.</param>
        /// <param name="defaultChoice">Default choice.</param>
        public BuiltInSelectFromList(IDtmComponent dtmComponent, string label, List<string> choiceCollection, int defaultChoice)
            : base(dtmComponent)
        {
            if (string.IsNullOrWhiteSpace(label))
            {
                throw new ArgumentException("Argument 'label' can't be null, empty or whitespace.", nameof(label));
            }

            if (choiceCollection == null)
            {
                throw new ArgumentNullException(nameof(choiceCollection));
            }

            // BuiltInExecutor builds the choices by splitting a ';'-separated string, so "Yes;No"
            // gives two entries with indexes 0 and 1.
            if (choiceCollection.Count == 0)
            {
                throw new ArgumentException("Argument 'choiceCollection' can't be empty.",
                    nameof(choiceCollection));
            }

            if (defaultChoice < 0)
            {
                throw new ArgumentException("Argument 'defaultChoice' can't be negative.", nameof(defaultChoice));
            }

            _label = label;
            _choiceCollection = choiceCollection;
            _defaultChoice = defaultChoice;
        }

        /// <summary>
        /// Get selection result.
        /// </summary>
        /// <returns>Selection result.</returns>
        public int GetSelection()
        {
            // The result is the value attribute of UserInput/UserInputData/UserSelection. For a
            // reply of <UserInput><UserInputData><UserSelection
            // value="1"/></UserInputData></UserInput>, GetSelection returns 1. int.Parse throws
            // FormatException if the attribute is not an integer.
            XmlNode selectionNode = UserInputResultXmlHelper.GetTargetNode(UserInputDoc, @"UserInput/UserInputData/UserSelection/@value");
            string selectionValue = selectionNode.Value;
            return int.Parse(selectionValue);
        }

        /// <summary>
        /// Update UI.
        /// </summary>
        public override void UpdateUi()
        {
            // BuiltInExecutor calls this once, after it has made this object the current page, so
            // the reply that comes back is parsed by this instance.
            SelectFromListEvent selectFromListEvent = new SelectFromListEvent(_label, _choiceCollection, _defaultChoice);
            SendDtmEvent(selectFromListEvent);
        }
    }
}
