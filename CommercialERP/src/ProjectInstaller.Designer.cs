namespace CommercialERP
{
    public struct SysTabInfo
    {
        public string FromDate;
        public string ToDate;
        
    }
    enum SystemName : int
    {
        Sales = 9,
        Purchase = 7,
        Inventory = 8,
        Distribution = 33
    }
    enum TabName : int
    {
        SalesOrderTemp = 0,
        SalesOrderFinal = 1,
        SalesOrderNonGot = 2,
        SalesOrderGot = 3,
        SalesInvoiceTemp = 4,
        SalesInvoiceFinal = 5,
        SalesReturnTemp = 6,
        SalesReturnFinal = 7,
        SalesServInvoiceTemp = 8,
        SalesServInvoiceFinal = 9,
        PurchaseOrderTemp = 10,
        PurchaseOrderFinal = 11,
        PurchaseInvoiceTemp = 12,
        PurchaseInvoiceFinal = 13,
        PurchaseReturnTemp = 14,
        PurchaseReturnFinal = 15,
        PurchaseServInvoiceTemp = 16,
        PurchaseServInvoiceFinal = 17,
        DistTemp = 18,
        DistFinal = 19,
        Report = 20, 
        SalesOrderFind = 21,
        SalesInvoiceFind = 22,
        SalesReturnFind = 23,
        PurchaseOrderFind = 24,
        PurchaseInvoiceFind = 25,
        PurchaseReturnFind = 26,

        DistReturnTemp = 27,
        DistReturnFinal = 28,

        InvReceiptTemp = 29,
        InvReceiptFinal = 30,
        InvReceiptPriced = 31,
        InvReceiptAgented = 32,
        InvReceiptDocumented = 33,

        InvDispatchTemp = 34,
        InvDispatchFinal = 35,
        InvDispatchRial = 36,
        InvDispatchAgented = 37,
        InvDispatchDocumented = 38,

        InvMoveTemp = 39,
        InvMoveFinal = 40,

        SaleAssignmentTemp = 41,
        SaleAssignmentFinal = 42
    }

}
