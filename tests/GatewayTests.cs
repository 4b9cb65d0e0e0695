using System;
using System.ServiceModel;
using ElriNor.CreditTransaction;
using ElriNor.DetailsTransaction;
using ElriNor.GiftTransaction;
using ElriNor.StageTransaction;
using StandInServers;
using SydeTor.SydetorWS;
using Xunit;

namespace Tests
{
    // One gateway stand-in on 127.0.0.1 for the three SOAP libraries; each test uses its own cards.
    public static class TestGateway
    {
        public const int Port = 18087;
        /// <summary>
        /// Lazy in its default thread-safe mode starts exactly one Gateway on the fixed port, the
        /// first time any class asks for the address, even when classes run in parallel.
        /// </summary>
        private static readonly Lazy<Gateway> instance = new Lazy<Gateway>(() => { Gateway g = new Gateway(Port); g.Start(); return g; });

        public static EndpointAddress Address()
        {
            // Reading Value is what starts the server; the local itself is not used.
            Gateway started = instance.Value;
            return new EndpointAddress("http://127.0.0.1:" + Port + "/");
        }
    }

    public class SydeTorTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own client,
        /// while all of them talk to the same server and its card data.
        /// </summary>
        private readonly SydetorWSSoapClient client = new SydetorWSSoapClient(new BasicHttpBinding(), TestGateway.Address());

        /// <summary>
        /// Card 7001: activating 50.00 and adding 25.00 gives 75.00, and a sale of 30.00 leaves
        /// 45.00. A sale of 46.00 exceeds that and is declined without changing it, and voiding the
        /// approved sale by its AuthorizationCode brings back 75.00. The balance answer also echoes
        /// the account number.
        /// </summary>
        [Fact]
        public void CardRunsThroughActivateAddValueSaleBalanceAndVoid()
        {
            Assert.Equal("APPROVED", client.Transaction_ActivateCard("key", "T1", ProgramType.Gift, "7001", "50.00", "S1", "I1").AuthorizationStatus);
            Assert.Equal("75.00", client.Transaction_AddValue("key", "T1", ProgramType.Gift, "7001", "25.00", "S1", "I1").AuthorizationBalance);
            TransactionResponse sale = client.Transaction_Sale("key", "T1", ProgramType.Gift, "7001", "30.00", "S1", "I1");
            Assert.Equal("APPROVED", sale.AuthorizationStatus);
            Assert.Equal("30.00", sale.AuthorizationAmount);
            Assert.Equal("45.00", sale.AuthorizationBalance);
            Assert.Equal("DECLINED", client.Transaction_Sale("key", "T1", ProgramType.Gift, "7001", "46.00", "S1", "I1").AuthorizationStatus);
            Assert.Equal("APPROVED", client.Transaction_Void("key", "T1", ProgramType.Gift, "7001", sale.AuthorizationCode, "S1", "I1").AuthorizationStatus);
            TransactionResponse balance = client.Transaction_CardBalance("key", "T1", ProgramType.Gift, "7001", "S1", "I1");
            Assert.Equal("75.00", balance.AuthorizationBalance);
            Assert.Equal("7001", balance.AccountNumber);
        }

        /// <summary>
        /// Registration fields are positional; Set stores them and Get returns them by name. The
        /// report from 2020 to 2030 must hold exactly one transaction, the 10.00 activation, so
        /// storing a registration adds none.
        /// </summary>
        [Fact]
        public void RegistrationAndReportingRoundTrip()
        {
            client.Transaction_ActivateCard("key", "T1", ProgramType.Gift, "7002", "10.00", "S1", "I1");
            client.Registration_Set("key", "T1", "7002", "Ann Lee", "1 Main St", "", "Springfield", "IL", "62701", "5550100", "ann@example.test", "1990-01-01", "m1", "", "", "", "");
            CardRegistration registration = client.Registration_Get("key", "T1", "7002");
            Assert.Equal("Ann Lee", registration.Name);
            Assert.Equal("62701", registration.Zip);
            Assert.Equal("m1", registration.Misc1);
            ReportResponse report = client.Reporting_ByCard("key", "7002", "2020-01-01", "2030-01-01", ReportingProgramType.Any, ReportingTransactionCode.Any);
            TransactionResponse activation = Assert.Single(report.Transactions);
            Assert.Equal("10.00", activation.AuthorizationAmount);
            Assert.Equal("Activation", activation.TranCode);
        }

        /// <summary>
        /// On card 7101 an adjustment is declined before activation. After activating 50.00, an
        /// adjustment of -5.00 is added with its sign (45.00), and cashing out 20.00 leaves 25.00.
        /// </summary>
        [Fact]
        public void CardIsAdjustedCashedOutReplacedAndDeactivated()
        {
            Assert.Equal("DECLINED", client.Transaction_AdjustBalance("key", "T1", ProgramType.Gift, "7101", "5.00", "S1", "I1").AuthorizationStatus);
            client.Transaction_ActivateCard("key", "T1", ProgramType.Gift, "7101", "50.00", "S1", "I1");
            Assert.Equal("45.00", client.Transaction_AdjustBalance("key", "T1", ProgramType.Gift, "7101", "-5.00", "S1", "I1").AuthorizationBalance);
            Assert.Equal("25.00", client.Transaction_CashOut("key", "T1", "7101", "20.00", "S1", "I1").AuthorizationBalance);
            // Replacing moves the 25.00 to 7102; the old number then declines a sale and a second
            // replacement.
            TransactionResponse replaced = client.Transaction_ReplaceCard("key", "T1", ProgramType.Gift, "7101", "7102", "S1", "I1");
            Assert.Equal("7102", replaced.AccountNumber);
            Assert.Equal("25.00", replaced.AuthorizationBalance);
            Assert.Equal("DECLINED", client.Transaction_Sale("key", "T1", ProgramType.Gift, "7101", "1.00", "S1", "I1").AuthorizationStatus);
            Assert.Equal("DECLINED", client.Transaction_ReplaceCard("key", "T1", ProgramType.Gift, "7101", "7103", "S1", "I1").AuthorizationStatus);
            // Cashing out 100.00 against 25.00 is not declined: it pays out the 25.00 held and
            // leaves 0.00.
            TransactionResponse cashOut = client.Transaction_CashOut("key", "T1", "7102", "100.00", "S1", "I1");
            Assert.Equal("25.00", cashOut.AuthorizationAmount);
            Assert.Equal("0.00", cashOut.AuthorizationBalance);
            // After deactivation even a balance request on the card is declined.
            Assert.Equal("APPROVED", client.Transaction_DeactivateCard("key", "T1", ProgramType.Gift, "7102", "S1", "I1").AuthorizationStatus);
            Assert.Equal("DECLINED", client.Transaction_CardBalance("key", "T1", ProgramType.Gift, "7102", "S1", "I1").AuthorizationStatus);
        }

        [Fact]
        public void CreatedCardIsReachedByItsTiedNumberAndByTelephone()
        {
            // The server chooses the new card's number, read back from AccountNumber, and loads it
            // with 30.00.
            TransactionResponse created = client.Transaction_CreateCard("key", "T1", ProgramType.Gift, "P1", "30.00", "S1", "I1");
            string card = created.AccountNumber;
            Assert.Equal("30.00", created.AuthorizationBalance);
            // Once tied, 5551234 works as the card number in a sale (30.00 − 3.00 = 27.00) and as
            // the telephone in Cardless (27.00 − 5.00 = 22.00); a telephone tied to no card is
            // declined.
            Assert.Equal("APPROVED", client.Transaction_TieAlternateNo("key", "T1", ProgramType.Gift, card, "5551234", "S1", "I1").AuthorizationStatus);
            Assert.Equal("27.00", client.Transaction_Sale("key", "T1", ProgramType.Gift, "5551234", "3.00", "S1", "I1").AuthorizationBalance);
            Assert.Equal("22.00", client.Transaction_Cardless("key", "T1", "5551234", "5.00", "S1", "I1").AuthorizationBalance);
            Assert.Equal("DECLINED", client.Transaction_Cardless("key", "T1", "5550000", "1.00", "S1", "I1").AuthorizationStatus);
            // CardlessEx ties the new telephone 5559999 to the card while spending 2.00 (20.00),
            // after which Cardless works through it (19.00).
            Assert.Equal("20.00", client.Transaction_CardlessEx("key", "T1", card, "5559999", "2.00", "S1", "I1").AuthorizationBalance);
            Assert.Equal("19.00", client.Transaction_Cardless("key", "T1", "5559999", "1.00", "S1", "I1").AuthorizationBalance);
            // A restaurant sale takes both figures together: 19.00 − (10.00 + 2.00) = 7.00. The
            // next one needs 7.00 + 0.01 = 7.01, more than the 7.00 left, so it is declined.
            TransactionResponse dinner = client.Transaction_RestaurantSale("key", "T1", ProgramType.Gift, card, "10.00", "2.00", "S1", "I1");
            Assert.Equal("7.00", dinner.AuthorizationBalance);
            Assert.Equal("DECLINED", client.Transaction_RestaurantSale("key", "T1", ProgramType.Gift, card, "7.00", "0.01", "S1", "I1").AuthorizationStatus);
        }

        /// <summary>
        /// Merchant M7 with terminals L7-T1 and L7-T2: an activation of 40.00 and a sale of 15.00
        /// on T1 leave 25.00, then an adjustment of 5.00 on T2 gives 30.00.
        /// </summary>
        [Fact]
        public void GenericTotalsAndReportsFollowTheTerminal()
        {
            client.Transaction_Generic("M7", "L7-T1", ProgramType.Gift, TransactionCode.Activation, "7201", "40.00", "S1", "", "", "", "I1", "");
            Assert.Equal("25.00", client.Transaction_Generic("M7", "L7-T1", ProgramType.Gift, TransactionCode.Sale, "7201", "15.00", "S1", "", "", "", "I1", "").AuthorizationBalance);
            Assert.Equal("30.00", client.Transaction_Generic("M7", "L7-T2", ProgramType.Gift, TransactionCode.Adjust, "7201", "5.00", "S1", "", "", "", "I1", "").AuthorizationBalance);
            // Current-day totals for T1 are 55.00 = 40.00 + 15.00. Both of T1's amounts are summed
            // whatever their type, and T2's 5.00 is left out. Previous-day totals are 0.00.
            Assert.Equal("55.00", client.Transaction_HostTotals("M7", "L7-T1", ProgramType.Gift, Total.CurrentDay, "S1", "I1").AuthorizationAmount);
            Assert.Equal("0.00", client.Transaction_Generic("M7", "L7-T1", ProgramType.Gift, TransactionCode.Previous_Day_Totals, "", "", "S1", "", "", "", "I1", "").AuthorizationAmount);
            // Reporting counts T1's 2 transactions by terminal and all 3 by location L7 and by
            // merchant M7, so both L7-T1 and L7-T2 must fall under L7. A location with nothing may
            // answer null instead of an empty array; the ?? turns that into one.
            Assert.Equal(2, client.Reporting_ByTID("M7", "L7-T1", "", "", ReportingProgramType.Any, ReportingTransactionCode.Any).Transactions.Length);
            Assert.Equal(3, client.Reporting_ByLID("M7", "L7", "", "", ReportingProgramType.Any, ReportingTransactionCode.Any).Transactions.Length);
            Assert.Equal(3, client.Reporting_ByMID("M7", "M7", "", "", ReportingProgramType.Any, ReportingTransactionCode.Any).Transactions.Length);
            Assert.Empty(client.Reporting_ByLID("M7", "L8", "", "", ReportingProgramType.Any, ReportingTransactionCode.Any).Transactions ?? new TransactionResponse[0]);
            // SetEx takes ten misc fields after the address fields; the last, m10, must come back
            // as Misc10.
            client.Registration_SetEx("M7", "L7-T1", "7201", "Bo", "", "", "", "", "", "", "", "", "m1", "", "", "", "", "", "", "", "", "m10");
            Assert.Equal("m10", client.Registration_Get("M7", "L7-T1", "7201").Misc10);
        }
    }

    public class ElriNorTests
    {
        /// <summary>
        /// A 16-digit number starting with 4, which the gateway reports as VISA; the same number
        /// with its last digit changed is declined.
        /// </summary>
        private const string Visa = "4111111111111111";

        [Fact]
        public void CreditSaleVoidRefundPreAuthSettleAndSignature()
        {
            CreditSoapClient credit = new CreditSoapClient(new BasicHttpBinding(), TestGateway.Address());
            // Settling first empties merchant m's open batch, so the count and total at the end
            // cover only this test's transactions. Tests of this class run one at a time, so the
            // gift test's credit sale cannot slip in between.
            credit.SettleBatch("m", "s", "k");
            CreditResponse4 sale = credit.SaleKeyed("m", "s", "k", "INV1", "20.00", Visa, "1230", "Ann", "", "", "", "false", "1", "");
            Assert.Equal("APPROVED", sale.ApprovalStatus);
            Assert.Equal("20.00", sale.Amount);
            Assert.EndsWith("1111", sale.AccountNumber);
            Assert.Equal("VISA", sale.CardType);
            Assert.Equal("DECLINED", credit.SaleKeyed("m", "s", "k", "INV2", "20.00", "4111111111111112", "1230", "Ann", "", "", "", "false", "1", "").ApprovalStatus);
            // A token can be voided once; a second void of the same token is declined.
            Assert.Equal("APPROVED", credit.Void("m", "s", "k", sale.Token, "1", "").ApprovalStatus);
            Assert.Equal("DECLINED", credit.Void("m", "s", "k", sale.Token, "1", "").ApprovalStatus);

            CreditResponse4 second = credit.SaleKeyed("m", "s", "k", "INV3", "30.00", Visa, "1230", "Ann", "", "", "", "false", "1", "");
            CreditResponse4 refund = credit.Refund("m", "s", "k", "INV3", second.Token, "5.00", "1", "");
            Assert.Equal("APPROVED", refund.ApprovalStatus);
            Assert.Equal("5.00", refund.Amount);

            // A pre-authorization of 40.00 is posted at 42.00, more than was held, and is still
            // approved.
            CreditResponse4 hold = credit.PreAuthorizationKeyed("m", "s", "k", "INV4", "40.00", Visa, "1230", "Ann", "", "", "", "1", "");
            CreditResponse4 post = credit.PostAuthorization("m", "s", "k", "INV4", hold.Token, "42.00", "1", "");
            Assert.Equal("APPROVED", post.ApprovalStatus);
            Assert.Equal("PostAuthorization", post.TransactionType);

            Assert.Equal("SUCCESS", credit.CaptureSignatureVector("m", "s", "k", post.Token, "10,10^20,20^~").Status);
            // The batch holds 3 transactions (the second sale, the refund and the
            // post-authorization) for 30.00 + 42.00 − 5.00 = 67.00; the voided sale and the
            // pre-authorization itself do not count.
            BatchResponse4 batch = credit.SettleBatch("m", "s", "k");
            Assert.Equal("3", batch.TransactionCount);
            Assert.Equal("67.00", batch.BatchAmount);
        }

        [Fact]
        public void GiftCardValuePointsTransferAndSummary()
        {
            GiftcardSoapClient gift = new GiftcardSoapClient(new BasicHttpBinding(), TestGateway.Address());
            // Summary counts build up over the server's life, so the redemption count is taken
            // before this test's calls and compared relative to it at the end.
            int redemptions = int.Parse(gift.RetrieveTransactions("m", "s", "k", "").RedemptionsCount);
            CreditSoapClient credit = new CreditSoapClient(new BasicHttpBinding(), TestGateway.Address());
            // A number starting with 5 is reported as MASTERCARD; this sale also lands in merchant
            // m's open credit batch.
            Assert.Equal("MASTERCARD", credit.SaleKeyed("m", "s", "k", "INV9", "9.00", "5555555555554444", "1230", "Bo", "", "", "", "false", "1", "").CardType);
            // Card 8001: activating 25.00 and adding 10.00 gives 35.00, and a sale of 15.00 leaves
            // 20.00. A sale of 21.00 exceeds that and is declined, and voiding the sale by its
            // token brings back 35.00.
            Assert.Equal("APPROVED", gift.ActivateCardKeyed("m", "s", "k", "I1", "25.00", "8001", "").ApprovalStatus);
            Assert.Equal("35.00", gift.AddValueKeyed("m", "s", "k", "I1", "10.00", "8001", "").CardBalance);
            GiftResponse4 sale = gift.SaleKeyed("m", "s", "k", "I2", "15.00", "8001", "");
            Assert.Equal("20.00", sale.CardBalance);
            Assert.Equal("DECLINED", gift.SaleKeyed("m", "s", "k", "I3", "21.00", "8001", "").ApprovalStatus);
            Assert.Equal("35.00", gift.VoidSale("m", "s", "k", "I2", sale.Token, "").CardBalance);
            Assert.Equal("35.00", gift.BalanceInquiryKeyed("m", "s", "k", "I4", "8001", "").CardBalance);
            gift.ActivateCardKeyed("m", "s", "k", "I5", "5.00", "8002", "");
            // The transfer moves all 35.00 from 8001 onto 8002's 5.00, giving 40.00 on the target
            // and 0.00 on the source.
            Assert.Equal("40.00", gift.TransferBalance("m", "s", "k", "I5", "8001", "8002", "").CardBalance);
            Assert.Equal("0.00", gift.BalanceInquiryKeyed("m", "s", "k", "I6", "8001", "").CardBalance);

            // Points are kept apart from value: adding 100 points to 8002 shows 100.00, not
            // 140.00. Redeeming 30 leaves 70.00, and 71 is declined.
            Assert.Equal("100.00", gift.AddPointsKeyed("m", "s", "k", "I7", "100", "8002", "").CardBalance);
            Assert.Equal("70.00", gift.RedeemPointsKeyed("m", "s", "k", "I8", "30", "8002", "").CardBalance);
            Assert.Equal("DECLINED", gift.RedeemPointsKeyed("m", "s", "k", "I9", "71", "8002", "").ApprovalStatus);

            GiftSummary4 summary = gift.RetrieveTransactions("m", "s", "k", "");
            Assert.Equal("APPROVED", summary.ApprovalStatus);
            // At least the activations of 8001 and 8002 are counted, and earlier calls on the same
            // server may add more, hence the lower bound. Exactly one of this test's calls must
            // add a redemption.
            Assert.True(int.Parse(summary.ActivationsPurchaseCount) >= 2);
            Assert.Equal(redemptions + 1, int.Parse(summary.RedemptionsCount));
        }

        [Fact]
        public void TransportKeyGivesItsTransactionDetails()
        {
            // The transport call goes through a ChannelFactory on the service contract, so the
            // request is wrapped in its message contract and the key is read from
            // Body.CreateTransactionResult.
            ChannelFactory<TransportServiceSoap> factory = new ChannelFactory<TransportServiceSoap>(new BasicHttpBinding(), TestGateway.Address());
            TransportRequest request = new TransportRequest { TransactionType = "SALE", Amount = 12.5m, OrderNumber = "ORD9" };
            TransportResponse transport = factory.CreateChannel().CreateTransaction(new CreateTransactionRequest(new CreateTransactionRequestBody("m", "s", "k", request))).Body.CreateTransactionResult;
            Assert.False(string.IsNullOrEmpty(transport.TransportKey));

            MustangReportingSoapClient details = new MustangReportingSoapClient(new BasicHttpBinding(), TestGateway.Address());
            // Details looked up by the key give back the amount and the order number, which
            // appears as InvoiceNumber. An unknown key gives status FAILED in a normal answer
            // rather than a fault.
            TransactionResult result = details.DetailsByTransportKey("m", "s", "k", transport.TransportKey);
            Assert.Equal(StatusType.APPROVED, result.Status);
            Assert.Equal(12.5m, result.AmountDetails.AmountApproved);
            Assert.Equal("ORD9", result.InvoiceNumber);
            Assert.Equal(StatusType.FAILED, details.DetailsByTransportKey("m", "s", "k", "NOPE").Status);
        }

        /// <summary>
        /// Words match regardless of case, with underscores allowed. VOID_SALE, reversal_void and
        /// PREVOIDED all map to Void, and Activation maps to Sale. An unknown word gives Undefined,
        /// but null throws NullReferenceException, so callers must check for null first.
        /// ParseUIType maps the empty string to Customer.
        /// </summary>
        [Fact]
        public void ParseTransTypeMapsItsWords()
        {
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.Sale, ElriNor.PaymentRequest.ParseTransType("sale"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.SettleBatch, ElriNor.PaymentRequest.ParseTransType("Settle_Batch"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.AddValue, ElriNor.PaymentRequest.ParseTransType("add_value"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.Void, ElriNor.PaymentRequest.ParseTransType("VOID_SALE"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.Void, ElriNor.PaymentRequest.ParseTransType("reversal_void"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.Void, ElriNor.PaymentRequest.ParseTransType("PREVOIDED"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.Sale, ElriNor.PaymentRequest.ParseTransType("Activation"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.Refund, ElriNor.PaymentRequest.ParseTransType("refund"));
            Assert.Equal(ElriNor.PaymentRequest.TransactionType.Undefined, ElriNor.PaymentRequest.ParseTransType("what"));
            Assert.Throws<NullReferenceException>(() => ElriNor.PaymentRequest.ParseTransType(null));
            Assert.Equal(ElriNor.PaymentRequest.UserInterfaceType.Gift, ElriNor.PaymentRequest.ParseUIType("gift"));
            Assert.Equal(ElriNor.PaymentRequest.UserInterfaceType.Customer, ElriNor.PaymentRequest.ParseUIType(""));
        }
    }

    public class CloudGiftTests
    {
        private readonly CloudGift.CloudGiftWS.CloudGiftServicesPortTypeClient client =
            new CloudGift.CloudGiftWS.CloudGiftServicesPortTypeClient(new BasicHttpBinding(), TestGateway.Address());

        /// <summary>
        /// Builds a request with merchant key k; the authorization code stays null unless a void
        /// passes the code of the transaction it undoes.
        /// </summary>
        private static CloudGift.CloudGiftWS.Request Request(string card, string amount, string auth = null)
        {
            return new CloudGift.CloudGiftWS.Request { MerchantKey = "k", CardNumber = card, Amount = amount, AuthorizationCode = auth };
        }

        /// <summary>
        /// Card 9001: activating 20.00 and adding 10.00 gives 30.00, and using 12.00 leaves 18.00.
        /// Using 18.01, one cent over, is declined, and the balance stays 18.00.
        /// </summary>
        [Fact]
        public void ActivateAddUseAndBalance()
        {
            Assert.Equal("APPROVED", client.ActivateCard(Request("9001", "20.00")).AuthorizationStatus);
            Assert.Equal("30.00", client.AddValue(Request("9001", "10.00")).Balance);
            CloudGift.CloudGiftWS.Response use = client.UseValue(Request("9001", "12.00"));
            Assert.Equal("APPROVED", use.AuthorizationStatus);
            Assert.Equal("12.00", use.AuthorizationAmount);
            Assert.Equal("DECLINED", client.UseValue(Request("9001", "18.01")).AuthorizationStatus);
            CloudGift.CloudGiftWS.Response balance = client.CardBalance(Request("9001", ""));
            Assert.Equal("18.00", balance.Balance);
            Assert.Equal("9001", balance.AccountNumber);
        }

        /// <summary>
        /// Card 9002 reaches 18.00 after activating 20.00, adding 5.00 and using 7.00. Voiding the
        /// use gives back 25.00. VoidAddValue declines the activation's code but with the add's
        /// code gives 20.00, and voiding the activation leaves 0.00.
        /// </summary>
        [Fact]
        public void VoidsUndoTheirTransactions()
        {
            CloudGift.CloudGiftWS.Response activation = client.ActivateCard(Request("9002", "20.00"));
            CloudGift.CloudGiftWS.Response added = client.AddValue(Request("9002", "5.00"));
            CloudGift.CloudGiftWS.Response used = client.UseValue(Request("9002", "7.00"));
            Assert.Equal("25.00", client.VoidUseValue(Request("9002", "", used.AuthorizationCode)).Balance);
            Assert.Equal("DECLINED", client.VoidAddValue(Request("9002", "", activation.AuthorizationCode)).AuthorizationStatus);
            Assert.Equal("20.00", client.VoidAddValue(Request("9002", "", added.AuthorizationCode)).Balance);
            Assert.Equal("0.00", client.VoidActivation(Request("9002", "", activation.AuthorizationCode)).Balance);
        }
    }
}
