// Stand-in for the scope control, whose native half is absent: a plain Windows Forms control with
// the members DOP4 uses. It keeps each channel's X/Y data, raises ChannelDraw when it draws a
// channel, and paints the points as lines (or dots in Point mode) within the axis ranges. Visible
// cursors are drawn as vertical lines and can be dragged along the X axis with the mouse.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	public class ScopeChannelMarker
	{
		public double Position;
		public int MarkerGroupIndex;
	}

	public class ScopeChannelMarkers : CollectionBase
	{
		public int Add( ScopeChannelMarker marker ) { return List.Add( marker ); }
	}

	public class ScopeChannelData
	{
		internal double[] X = new double[ 0 ];
		internal double[] Y = new double[ 0 ];
		internal bool Changed;
		internal Scope Owner;

		public void SetXYData( float[] x, float[] y )
		{
			int count = Math.Min( x.Length, y.Length );
			X = new double[ count ];
			Y = new double[ count ];
			for( int i = 0; i < count; ++i )
			{
				X[ i ] = x[ i ];
				Y[ i ] = y[ i ];
			}
			Changed = true;
			Owner.Invalidate();
		}

		public void Clear()
		{
			SetXYData( new float[ 0 ], new float[ 0 ] );
		}
	}

	public class ScopeChannel
	{
		public event ChannelDrawEvent ChannelDraw;
		public int Width = 1;
		public ScopeChannelMode ChannelMode;
		public Color Color;
		public ScopeChannelData Data = new ScopeChannelData();
		public ScopeChannelMarkers DrawMarkers = new ScopeChannelMarkers();

		internal unsafe void OnDraw( object sender, int index )
		{
			double[] y = Data.Y;
			fixed( double* p = y )
				ChannelDraw?.Invoke( sender, new ChannelDrawEventArgs( index, p, y.Length, Data.Changed ));

			Data.Changed = false;
		}
	}

	public class ScopeAxisValue
	{
		public double Value;
		public bool AutoScale = true;
		public MaxAxisMode Mode;
	}

	public class ScopeAxisLabel { public string Text = ""; }
	public class ScopeAutoScaling { public bool Enabled = true; }

	public class ScopeAxis
	{
		public ScopeAxisLabel AxisLabel = new ScopeAxisLabel();
		public ScopeAxisValue Min = new ScopeAxisValue();
		public ScopeAxisValue Max = new ScopeAxisValue();
		public ScopeAutoScaling AutoScaling = new ScopeAutoScaling();
	}

	public class ScopeCursorPosition { public double X; public double Y; }

	public class ScopeCursor
	{
		public ScopeCursorPosition Position = new ScopeCursorPosition();
		public bool Visible;
	}

	public class ScopeZooming { public bool IsZoomed; }

	public class Scope : Control
	{
		static readonly Color[] ChannelColors = { Color.Red, Color.Blue, Color.Green, Color.DarkOrange };

		public ScopeChannel[] Channels = new ScopeChannel[ 4 ];
		public ScopeCursor[] Cursors = new ScopeCursor[ 5 ];
		public ScopeAxis XAxis = new ScopeAxis();
		public ScopeAxis YAxis = new ScopeAxis();
		public ScopeZooming Zooming = new ScopeZooming();
		public uint SizeLimit;
		public bool Hold;

		Rectangle m_Area = new Rectangle( 0, 0, 1, 1 );
		double m_XMin, m_XMax = 1;
		int m_DragCursor = -1;

		public Scope()
		{
			for( int i = 0; i < Channels.Length; ++i )
			{
				Channels[ i ] = new ScopeChannel();
				Channels[ i ].Color = ChannelColors[ i ];
				Channels[ i ].Data.Owner = this;
			}

			for( int i = 0; i < Cursors.Length; ++i )
				Cursors[ i ] = new ScopeCursor();

			BackColor = Color.Black;
			DoubleBuffered = true;
		}

		public void ZoomOff() { Zooming.IsZoomed = false; Invalidate(); }
		public void UndoZoom() { ZoomOff(); }

		// The range of one axis: fixed values, or the data's own range where the axis scales itself.
		// A maximum in Offset or ResetMinimum mode counts from the data's first value.
		static void Range( ScopeAxis axis, bool autoScale, ScopeChannel[] channels, bool x, out double min, out double max )
		{
			min = double.MaxValue;
			max = double.MinValue;
			double first = double.NaN;
			foreach( ScopeChannel channel in channels )
				foreach( double value in x ? channel.Data.X : channel.Data.Y )
				{
					if( double.IsNaN( first ))
						first = value;

					min = Math.Min( min, value );
					max = Math.Max( max, value );
				}

			if( min > max )
			{
				min = 0;
				max = 1;
			}

			if( autoScale )
				return;

			if( axis.Max.Mode == MaxAxisMode.Value )
			{
				min = axis.Min.Value;
				max = axis.Max.Value;
			}
			else
			{
				min = double.IsNaN( first ) ? 0 : first;
				max = min + axis.Max.Value;
			}
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			Rectangle area = new Rectangle( 50, 10, Math.Max( 1, Width - 60 ), Math.Max( 1, Height - 40 ));
			double xMin, xMax, yMin, yMax;
			Range( XAxis, XAxis.Max.AutoScale, Channels, true, out xMin, out xMax );
			Range( YAxis, YAxis.AutoScaling.Enabled, Channels, false, out yMin, out yMax );
			if( xMax <= xMin ) xMax = xMin + 1;
			if( yMax <= yMin ) yMax = yMin + 1;
			m_Area = area;
			m_XMin = xMin;
			m_XMax = xMax;

			e.Graphics.DrawRectangle( Pens.Gray, area );
			e.Graphics.DrawString( yMax.ToString( "G5" ), Font, Brushes.White, 0, area.Top );
			e.Graphics.DrawString( yMin.ToString( "G5" ), Font, Brushes.White, 0, area.Bottom - Font.Height );
			e.Graphics.DrawString( xMin.ToString( "G5" ) + "      " + XAxis.AxisLabel.Text + "      " + xMax.ToString( "G5" ), Font, Brushes.White, area.Left, area.Bottom + 5 );
			for( int i = 0; i < Channels.Length; ++i )
			{
				ScopeChannel channel = Channels[ i ];
				channel.OnDraw( this, i );
				int count = channel.Data.X.Length;
				if( count < 2 )
					continue;

				PointF[] points = new PointF[ count ];
				for( int j = 0; j < count; ++j )
				{
					double px = area.Left + ( channel.Data.X[ j ] - xMin ) * area.Width / ( xMax - xMin );
					double py = area.Bottom - ( channel.Data.Y[ j ] - yMin ) * area.Height / ( yMax - yMin );
					points[ j ] = new PointF( (float)Math.Max( -1e6, Math.Min( 1e6, px )), (float)Math.Max( -1e6, Math.Min( 1e6, py )));
				}

				e.Graphics.SetClip( area );
				using( Pen pen = new Pen( channel.Color, channel.Width ))
				using( Brush brush = new SolidBrush( channel.Color ))
					if( channel.ChannelMode == ScopeChannelMode.Point )
						foreach( PointF point in points )
							e.Graphics.FillEllipse( brush, point.X - channel.Width - 1, point.Y - channel.Width - 1, 2 * channel.Width + 2, 2 * channel.Width + 2 );
					else
						e.Graphics.DrawLines( pen, points );

				e.Graphics.ResetClip();
			}

			for( int i = 0; i < Cursors.Length; ++i )
			{
				float px = CursorPixel( i );
				if( ! Cursors[ i ].Visible || px < area.Left || px > area.Right )
					continue;

				e.Graphics.DrawLine( Pens.Yellow, px, area.Top, px, area.Bottom );
				e.Graphics.DrawString( i.ToString(), Font, Brushes.Yellow, px + 2, area.Top );
			}
		}

		float CursorPixel( int index )
		{
			return (float)( m_Area.Left + ( Cursors[ index ].Position.X - m_XMin ) * m_Area.Width / ( m_XMax - m_XMin ));
		}

		// A visible cursor within a few pixels of the mouse is taken and follows it until the button is released.
		protected override void OnMouseDown( MouseEventArgs e )
		{
			for( int i = Cursors.Length - 1; i >= 0; --i )
				if( Cursors[ i ].Visible && Math.Abs( CursorPixel( i ) - e.X ) <= 4 )
				{
					m_DragCursor = i;
					break;
				}

			base.OnMouseDown( e );
		}

		protected override void OnMouseMove( MouseEventArgs e )
		{
			if( m_DragCursor >= 0 )
			{
				Cursors[ m_DragCursor ].Position.X = m_XMin + ( e.X - m_Area.Left ) * ( m_XMax - m_XMin ) / m_Area.Width;
				Invalidate();
			}

			base.OnMouseMove( e );
		}

		protected override void OnMouseUp( MouseEventArgs e )
		{
			m_DragCursor = -1;
			base.OnMouseUp( e );
		}
	}
}
