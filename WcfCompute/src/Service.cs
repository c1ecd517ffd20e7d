using System;
using System.ServiceModel;

namespace WcfCompute
{
    public class Service : IService
    {
        IDuplexCallBack callb = null;
        public Service()
        {
            // Runs in the constructor, so each service instance keeps the callback channel of the
            // client whose call created it; needs an active operation context.
            callb = OperationContext.Current.GetCallbackChannel<IDuplexCallBack>();
        }
        public string GetData(int value)
        {
            // Example: value 3 sends 9 to the client before the reply returns; the square is
            // computed in double, so large inputs do not overflow.
            callb.FooCallback((double)value * value);
            return string.Format("你输入的值是: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }
    }
}
