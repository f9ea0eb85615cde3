using System;
using System.Collections.Generic;
using System.Globalization;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>What the parts of a user interface (pages, method prompts) use of the user interface they belong to.</summary>
    public interface IDtmUiViewModel : IResourceProvider
    {
        /// <summary>What the frame gave the user interface function: messaging, frame UI, logger, operations.</summary>
        UserInterfaceFunctionComponent UserInterfaceFunctionComponent { get; }

        UiFunctionState UiFunctionCurrentState { get; }

        OperationMode OperationMode { get; }

        /// <summary>The invoke id that the requests of this user interface carry.</summary>
        Guid InvokeId { get; }

        /// <summary>The culture the user interface shows its texts in.</summary>
        CultureInfo CurrentCulture { get; }

        /// <summary>The culture the frame opened the user interface in.</summary>
        CultureInfo UiCulture { get; }

        /// <summary>The page tree (a PageSelectorViewModel).</summary>
        ViewModelElement PageSelector { get; }

        /// <summary>The data the user interface tells the frame it shows.</summary>
        DataSource InitialFdtDataSource { get; }

        IResourceTranslator GetDefaultTranslator();

        IResourceTranslator GetTranslator(string resourceModule);

        /// <summary>Sends requests to the DTM; the handler gets the responses (one per request) on a worker thread.</summary>
        void SendRequestMessages(FdtList<DtmRequestMessage> requests, Action<IEnumerable<DtmResponseMessage>> responseHandler);
    }
}
