namespace FENTERIO.ClientSide.Tools
{
    public static class ProductTypeToIdTransform
    {
        /// <summary>
        /// The customer's product line (Customer.ProductID, a product type id) as the product filter
        /// of a query: the line "GS/PS" covers every product, so it gives null (no filter); any
        /// other id is the filter itself.
        /// </summary>
        public static string ProductTypeToId(string customerProductID)
        {
            return customerProductID == "GS/PS" ? null : customerProductID;
        }
    }
}
