/*
 * Sets up the SUEP polygon outline, an "eND" label and four fence variants that repeat a SUEP
 * block along an axis. DeSuepSymbols rebuilds its decorator list on every Decorate call and
 * imports the chosen block from SUEP.dwg. It then places copies by walking each parameter segment
 * from both ends toward its midpoint, turning those on the far half. The variants differ only in
 * block name and spacing, with the start offset half the step in each.
 */
using System;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Colors;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;

namespace ZW_Maps.BDOT500
{
	class DeSuep : DePoligon
	{
		public DeSuep()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUExColor());
			Add(new DeLineWeight(LineWeight.LineWeight018));
		}
	}

	class DeSuepDescription : DeDescription
	{
		public DeSuepDescription()
			: base(1.5, new FixedText("eND"))
		{
			Add(new DeSUExColor());
		}
	}

	class DeSuepLow : DeSuepSymbols
	{
		public DeSuepLow(string templatesPath)
			: base(templatesPath, "SUEP_B", 10, 20)
		{
		}
	}

	class DeSuepMid : DeSuepSymbols
	{
		public DeSuepMid(string templatesPath)
			: base(templatesPath, "SUEP_C", 12, 24)
		{
		}
	}

	class DeSuepHigh : DeSuepSymbols
	{
		public DeSuepHigh(string templatesPath)
			: base(templatesPath, "SUEP_D", 15, 30)
		{
		}
	}

	class DeSuepHighest : DeSuepSymbols
	{
		public DeSuepHighest(string templatesPath)
			: base(templatesPath, "SUEP_E", 20, 40)
		{
		}
	}

	class DeSuepSymbols : DeFence
	{
		private double StartDistance;
		private string SymbolName;

		public DeSuepSymbols(string templatesPath, string name, double start, double step)
			: base(templatesPath, step)
		{
			StartDistance = start;
			SymbolName = name;
		}

		/// <summary>
		/// Clearing and re-adding first keeps repeated calls from piling up one DeContainer per
		/// entity; this entity's container goes last.
		/// </summary>
		public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
		{
			this.initDecorators();
			_decorators.Add(new DeContainer(entity.ObjectId));
			return base.Decorate(entity, ref tr);
		}

		virtual protected void initDecorators()
		{
			_decorators.Clear();
			Add(new DeSUExColor());
			Add(new DeLineWeight(LineWeight.LineWeight018));
			Add(new DeItemsJoinAsBlock(this, "SUEP"));
		}

		/// <summary>
		/// Plain string concatenation, so linetypeItemsPath must already end with a path separator.
		/// </summary>
		override protected string SymbolPath { get { return this.linetypeItemsPath + "SUEP.dwg"; } }
		override protected string SymbolTemplate { get { return SymbolName; } }
		override protected double StartDist { get { return StartDistance; } }

		/// <summary>
		/// Example, a straight 100-unit segment spanning parameter 0 to 1 with start 10 and step
		/// 20: the forward pass places 10 and 30 and stops when 50 reaches parameter 0.5; the
		/// backward pass from the next vertex places 90 and 70 and stops at 50 the same way.
		/// </summary>
		override protected ErrorStatus StartDrawingSymbols()
		{
			double paramXPrev = 0;
			double paramX = 0;
			double length = this.axis.EndParam;
			double maxDist = this.axis.GetDistAtPoint(this.axis.EndPoint);

			while (paramXPrev < length)
			{
				double dx = axis.GetDistanceAtParameter(paramXPrev) + this.StartDist;
				for (; dx <= maxDist; )
				{
					Point3d p1 = axis.GetPointAtDist(dx);
					BlockReference b1;
					ErrorStatus es = this.Insert(p1, out b1);
					if (es != ErrorStatus.OK)
						return es;
					dx += step;
					if (dx > maxDist)
						break;
					paramX = axis.GetParameterAtDistance(dx);

					if (paramX - paramXPrev < 0.5)
						continue;
					else
						break;
				}
				// The int cast truncates to the next whole parameter, the end vertex of the
				// current segment.
				paramXPrev = (int)(paramXPrev + 1);
				dx = axis.GetDistanceAtParameter(paramXPrev) - this.StartDist;
				// The 0 <= dx test skips a backward pass whose first position would fall before
				// the start of the curve.
				for (; 0 <= dx && dx <= maxDist; )
				{
					Point3d p1 = axis.GetPointAtDist(dx);
					BlockReference b1;
					ErrorStatus es = this.Insert(p1, out b1);
					if (es != ErrorStatus.OK)
						return es;
					dx -= step;
					if (dx < 0 || dx > maxDist)
						break;
					paramX = axis.GetParameterAtDistance(dx);

					if (paramX - paramXPrev > -0.5)
						continue;
					else
						break;
				}
			}
			return ErrorStatus.OK;
		}

		/// <summary>
		/// Returns ObjectId.Null when the block cannot be imported into the active document's
		/// database.
		/// </summary>
		override protected ObjectId Import(string SymbolPath)
		{
			ObjectId objId = new ObjectId();
			Database db = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.Document.Database;
			if (BlockImporter.Import(SymbolPath, SymbolName, db, this._tr, ref objId) != ErrorStatus.OK)
				return ObjectId.Null;
			return objId;
		}

		override protected double Rotation(Point3d px)
		{
			double retVal = base.Rotation(px);
			// Symbols in the second half of a segment were placed walking backwards, so they are
			// turned by half a turn.
			if (axis.GetParameterAtPoint(px) % 1 > 0.5)
				retVal += Math.PI;
			return retVal;
		}
	}
}
