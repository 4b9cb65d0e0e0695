using System;

namespace CreditCard
{
    /// <summary>
    /// Keeps the card service's host and merchant and the payment devices it is handed.
    /// </summary>
    public class CardServiceAgent
    {
        public string Host = "";
        public string MerchantID = "";
        public CloverPayment.Processor CloverProcessor;
        public PAXPOSLink.PaymentUI PaxProcessor;

        public void init(string host, string merchant_id)
        {
            Host = host;
            MerchantID = merchant_id;
        }

        public void setCloverProcessor(CloverPayment.Processor processor)
        {
            CloverProcessor = processor;
        }

        public void setPaxProcessor(PAXPOSLink.PaymentUI processor)
        {
            PaxProcessor = processor;
        }
    }
}
