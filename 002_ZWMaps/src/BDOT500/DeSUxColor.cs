/*
 * Gives each network family its own DeColor subclass, each passing a fixed three-component color
 * to the DeColor constructor, so decorator classes can add the family color with a parameterless
 * new. The P, S, N and L families currently pass identical values, 0, 0, 0.
 */
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
	public class DeSUKxColor : DeColor
	{
		public DeSUKxColor()
			: base(128, 51, 0)
		{ }
	}

	public class DeSUGxColor : DeColor
	{
		public DeSUGxColor()
			: base(191, 191, 0)
		{ }
	}

	public class DeSUTxColor : DeColor
	{
		public DeSUTxColor()
			: base(255, 145, 0)
		{ }
	}

	public class DeSUExColor : DeColor
	{
		public DeSUExColor()
			: base(255, 0, 0)
		{ }
	}

	public class DeSUWxColor : DeColor
	{
		public DeSUWxColor()
			: base(0, 0, 255)
		{ }
	}

	public class DeSUPxColor : DeColor
	{
		public DeSUPxColor()
			: base(0, 0, 0)
		{ }
	}

    public class DeSUSxColor : DeColor
    {
        public DeSUSxColor()
            : base(0, 0, 0)
        { }
    }

    public class DeSUNxColor : DeColor
    {
        public DeSUNxColor()
            : base(0, 0, 0)
        { }
    }

    public class DeSULxColor : DeColor
    {
        public DeSULxColor()
            : base(0, 0, 0)
        { }
    }
}
