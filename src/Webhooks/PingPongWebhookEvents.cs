/*
 * Collects the checkout.* webhook event names as string constants and pairs each one with the type
 * that models its payload. The Types dictionary is keyed by these same constants, so an incoming
 * event name can be looked up to get the type to deserialize into. All eighteen names have an
 * entry. Lookups use the default string comparer, which is ordinal and case-sensitive, so a name
 * that differs only in case finds no type.
 */
using System;
using System.Collections.Generic;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

/// <summary>
/// The map is filled through indexer assignments rather than Add, so a repeated key would silently
/// replace the earlier type instead of throwing during type initialization. An unknown name makes
/// the indexer throw KeyNotFoundException, while TryGetValue returns false.
/// </summary>
public static class PingPongWebhookEvents
{
    // Payments
    public const string Payment = "checkout.payment";
    /// <summary>
    /// The payment, refund and dispute names have no action suffix, unlike the subscription,
    /// invoice, receipt and customer names below.
    /// </summary>
    public const string Refund = "checkout.refund";
    /// <summary>
    /// These are const fields, so their values are copied into calling assemblies at compile time,
    /// and a change here reaches those assemblies only after they are rebuilt.
    /// </summary>
    public const string Dispute = "checkout.dispute";

    // Subscriptions
    public const string SubscriptionCreated = "checkout.subscription.created";
    public const string SubscriptionActivated = "checkout.subscription.activated";
    public const string SubscriptionInTrial = "checkout.subscription.in_trial";
    public const string SubscriptionPastDue = "checkout.subscription.past_due";
    public const string SubscriptionRecovered = "checkout.subscription.recovered";
    public const string SubscriptionPlanChanged = "checkout.subscription.plan_changed";
    public const string SubscriptionPlanChangeScheduled = "checkout.subscription.plan_change_scheduled";
    public const string SubscriptionPlanChangeFailed = "checkout.subscription.plan_change_failed";
    public const string SubscriptionCancelled = "checkout.subscription.cancelled";
    public const string SubscriptionCancellationScheduled = "checkout.subscription.cancellation_scheduled";
    public const string SubscriptionCancellationRevoked = "checkout.subscription.cancellation_revoked";
    public const string InvoiceCreated = "checkout.invoice.created";
    public const string InvoiceFinalized = "checkout.invoice.finalized";
    public const string ReceiptCreated = "checkout.receipt.created";
    public const string CustomerUpdated = "checkout.customer.updated";

    // Map from event name to event type
    public static readonly IReadOnlyDictionary<string, Type> Types =
        new Dictionary<string, Type>
        {
            [Payment] = typeof(PaymentEvent),
            [Refund] = typeof(RefundEvent),
            [Dispute] = typeof(DisputeEvent),

            [SubscriptionCreated] = typeof(SubscriptionCreatedEvent),
            [SubscriptionActivated] = typeof(SubscriptionActivatedEvent),
            [SubscriptionInTrial] = typeof(SubscriptionInTrialEvent),
            [SubscriptionPastDue] = typeof(SubscriptionPastDueEvent),
            [SubscriptionRecovered] = typeof(SubscriptionRecoveredEvent),
            [SubscriptionPlanChanged] = typeof(SubscriptionPlanChangedEvent),
            [SubscriptionPlanChangeScheduled] = typeof(SubscriptionPlanChangeScheduledEvent),
            [SubscriptionPlanChangeFailed] = typeof(SubscriptionPlanChangeFailedEvent),
            [SubscriptionCancelled] = typeof(SubscriptionCancelledEvent),
            [SubscriptionCancellationScheduled] = typeof(SubscriptionCancellationScheduledEvent),
            [SubscriptionCancellationRevoked] = typeof(SubscriptionCancellationRevokedEvent),
            [InvoiceCreated] = typeof(InvoiceCreatedEvent),
            [InvoiceFinalized] = typeof(InvoiceFinalizedEvent),
            [ReceiptCreated] = typeof(ReceiptCreatedEvent),
            [CustomerUpdated] = typeof(CustomerUpdatedEvent),
        };
}
