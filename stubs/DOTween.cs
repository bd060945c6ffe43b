/*
 * Stand-in for DOTween (DG.Tweening): DOLocalMove brings a transform's local position to its
 * target over the duration, one step each engine frame, and at once when the duration is 0.
 * Only the end of a move is printed. The game never snaps, so snapping is taken and not used.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		class Move
		{
			public Vector3 from, to;
			public float duration, elapsed;
		}

		static readonly Dictionary<Transform, Move> moves = new Dictionary<Transform, Move>();

		static ShortcutExtensions()
		{
			EngineHost.FrameEnded += Step;
		}

		public static void DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			moves.Remove(target);
			if (duration <= 0)
			{
				target.localPosition = endValue;
				return;
			}
			moves[target] = new Move { from = target.localPosition, to = endValue, duration = duration };
		}

		static void Step(float deltaTime)
		{
			foreach (var pair in moves.ToList())
			{
				Transform target = pair.Key;
				Move move = pair.Value;
				move.elapsed += deltaTime;
				if (target == null)
				{
					moves.Remove(target);
				}
				else if (move.elapsed >= move.duration)
				{
					moves.Remove(target);
					target.localPosition = move.to;
				}
				else
				{
					float t = move.elapsed / move.duration;
					target.Step(new Vector3(
						move.from.x + (move.to.x - move.from.x) * t,
						move.from.y + (move.to.y - move.from.y) * t,
						move.from.z + (move.to.z - move.from.z) * t));
				}
			}
		}
	}
}
