using Fdt;
using Fdt.Communication;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Profibus;
using Fdt.Profibus;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Communication.Profibus;
using SydaRio.DtmManager.Communication.Profibus.ParameterMapping;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    /// <summary>
    /// Profibus bus mapping job that uses the given index mappings and otherwise keeps the base
    /// behaviour.
    /// </summary>
    internal class ProfibusBusMappingJobEx : ProfibusBusMappingJob
    {
        /// <summary>
        /// Initializes a new instance of the ProfibusBusMappingJobEx class.
        /// </summary>
        /// <param name="basicInitData">Contains the basic init date for the bus mapping job</param>
        /// <param name="indexMappings">The collection of custom Profibus DPV1 IX mappings</param>
        public ProfibusBusMappingJobEx(BusMappingJobBasicInitData basicInitData, IEnumerable<ProfibusIndexMapping> indexMappings) : base(basicInitData, indexMappings)
        {
        }

        /// <inheritdoc/>
       protected override void MapTransactionResponses(FdtList<TransactionResponse> results, FdtList<TransactionRequest> requests)
        {
            base.MapTransactionResponses(results, requests);
        }
     

        /// <inheritdoc/>
        protected override FdtList<TransactionRequest> CreateTransactionRequests()
        {            
            try
            {
                // The base implementation builds the requests; this override adds nothing to them.
                var list = base.CreateTransactionRequests();
                return list;
            }
            catch (System.Exception ex)
            {

                // Rethrowing with "throw ex" restarts the exception's stack trace at this line.
                throw ex;
            }
        }

    }
}
