/*
 * Signature for SetIsOkToCloseHandler: receives the isshuttingdown flag and returns a bool.
 */
namespace QuameRio {
    public delegate bool WindowClosingHandler(bool isshuttingdown);
}
