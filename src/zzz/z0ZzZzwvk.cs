/*
 * Defines a server command whose name comes from a static object built once from a four-value
 * array. Its handler calls z0ZzZztek.z0zfk and then passes the request to z0ZzZzzaj.z0zfk.
 */
namespace zzz
{
    internal class z0ZzZzwvk : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        static z0ZzZzwvk()
        {
            int[] values = new int[4];
            z0ZzZzpvg.z0zfk(values, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0fmk), z0ZzZzmvg.z0vwj);
            z0zfk = new z0ZzZzznh(values, false);
        }

        public override bool z0jm()
        {
            return false;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            // Both matching and z0zp read z0zfk.z0hdk(), so they cannot disagree.
            return this.z0zfk(context.z0jdk(), z0zfk.z0hdk());
        }

        public override string z0zp()
        {
            return z0zfk.z0hdk();
        }

        public override void z0km(z0ZzZzyhj context)
        {
            z0ZzZztek.z0zfk();
            z0ZzZzzaj.z0zfk(context.z0jdk());
        }

        public override bool z0lm()
        {
            return false;
        }

        public static readonly z0ZzZzznh z0zfk;
    }
}
