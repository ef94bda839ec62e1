/*
 * Error page data carrying a request id.
 */
using Core.Entities;
using System;

namespace Models.Models
{
    public class ErrorViewModel : IDto
    {
        public string RequestId { get; set; }

        /// <summary>
        /// False for null and for an empty string; true for any other value, even whitespace.
        /// </summary>
        public bool ShowRequestId => !String.IsNullOrEmpty(this.RequestId);
    }
}
