/*
 * Subclass of OrderLineProperty_0 that adds nothing and passes the line properties to the base
 * constructor.
 */
namespace DraraNo
{
    public class OrderLineProperty_1 : OrderLineProperty_0
    {
		public OrderLineProperty_1(SalesOrderLineProperty props) : base(props)
		{
		}
	}
}
