/*
 * WCF message contract whose SOAP body carries one Status string.
 */
using System;
using System.ServiceModel;

namespace PririNo
{
    [MessageContract()]
    public class CreateBuchungAntwort
    {
        [MessageBodyMember()]
        public String Status { get; set; }

        /// <summary>
        /// Parameterless constructor lets WCF create the message when deserializing.
        /// </summary>
        public CreateBuchungAntwort() { }

    }
}
