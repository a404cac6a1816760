/*
 * Declares asynchronous reads, updates and a usage check for generated vouchers. Each takes a
 * salon Guid and string-pair headers and returns a caller-chosen T.
 */
using MicroServicesConnections.MicroServices.Vouchers;
using MicroServicesConnections.MicroServices.Vouchers.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IVoucherMsConnections
    {
        /// <summary>
        /// Looks up by a bare Guid id, while GetGeneratedVoucherByCode takes a string code.
        /// </summary>
        Task<T> GetGeneratedVoucherById<T>(Guid id, Guid salaoId, List<Tuple<string, string>> headers);

        /// <summary>
        /// Shares its request type with GetGeneratedVoucherByClientId below. The method chosen
        /// decides whether the due date limits the results.
        /// </summary>
        Task<T> GetGeneratedVoucherByClientIdBeforeDueDate<T>(GetGeneratedVoucherByClientIdRequest model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<T> GetGeneratedVoucherByCode<T>(string id, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> GetGeneratedVoucherByClientId<T>(GetGeneratedVoucherByClientIdRequest model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// The update reuses the CreateGeneratedVoucher model.
        /// </summary>
        Task<T> UpdateGeneratedVoucher<T>(CreateGeneratedVoucher model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<T> UpdateGeneratedVoucherStatus<T>(UpdateGeneratedVoucherStatus model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<T> ValidateUseOfVoucher<T>(ValidateUseVoucherRequest model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
