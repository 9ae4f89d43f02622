// The host's part: physics in its plainest form. After each FixedUpdate every car moves along the
// track's waypoints at a speed in proportion to its front wheels' motor torque, and its wheels turn
// at that speed. Nothing else (mass, grip, collisions, gravity) is simulated.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace RaceHost
{
	public sealed class TrackPhysics
	{
		/// <summary>Metres a second for each unit of motor torque.</summary>
		public const float SpeedPerTorque = 1;

		/// <summary>How far along the track a car looks, and turns toward, as it drives.</summary>
		const float LookAhead = 20;

		const RigidbodyConstraints FreezePosition = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;

		sealed class Car
		{
			public Transform body;
			public Rigidbody rigidbody;
			public WheelCollider left, right;
			public float distance;
			public Vector3 placed;
		}

		readonly Vector3[] track;
		readonly float[] start;
		readonly float length;
		readonly List<Car> cars = new List<Car>();

		public TrackPhysics(Vector3[] track)
		{
			this.track = track;
			start = new float[track.Length + 1];
			for (int i = 0; i < track.Length; i++)
				start[i + 1] = start[i] + Flat(track[(i + 1) % track.Length] - track[i]).magnitude;
			length = start[track.Length];
		}

		public void Add(Transform body, Rigidbody rigidbody, WheelCollider left, WheelCollider right) =>
			cars.Add(new Car { body = body, rigidbody = rigidbody, left = left, right = right, distance = Project(body.position), placed = body.position });

		/// <summary>
		/// Moves each car forward or back along the track, as it faces, and turns it toward a point a
		/// little ahead on the track; a car whose constraints freeze a position axis stays put. A car
		/// that a script has moved is first put on the nearest point of the track.
		/// </summary>
		public void Step()
		{
			foreach (var car in cars)
			{
				var position = car.body.position;
				if (Flat(position - car.placed).magnitude > 0.01f) car.distance = Project(position);
				var speed = (car.rigidbody.constraints & FreezePosition) != 0 ? 0 : (car.left.motorTorque + car.right.motorTorque) / 2 * SpeedPerTorque;
				var facing = Vector3.Dot(car.body.forward, Direction(car.distance)) < 0 ? -1 : 1;
				car.distance = ((car.distance + speed * facing * Time.deltaTime) % length + length) % length;
				var point = PointAt(car.distance);
				point.y = position.y;
				car.body.position = car.placed = point;
				var along = Flat(PointAt(car.distance + LookAhead * facing) - point);
				car.body.eulerAngles = new Vector3(0, MathF.Atan2(along.x, along.z) * 180 / MathF.PI, car.body.eulerAngles.z);
				car.rigidbody.velocity = car.body.forward * speed;
				foreach (var wheel in new[] { car.left, car.right })
				{
					wheel.rpm = speed / (2 * MathF.PI * wheel.radius) * 60;
					var contact = wheel.transform.position;
					contact.y = 0;
					// A wheel turned away from the way the car moves slips sideways.
					wheel.groundHit = new WheelHit { point = contact, sidewaysSlip = speed * MathF.Sin(wheel.steerAngle * MathF.PI / 180) };
				}
			}
		}

		static Vector3 Flat(Vector3 v) => new Vector3(v.x, 0, v.z);

		int Segment(float distance)
		{
			int i = 0;
			while (i < track.Length - 1 && distance >= start[i + 1]) i++;
			return i;
		}

		Vector3 Direction(float distance)
		{
			int i = Segment(distance);
			return Flat(track[(i + 1) % track.Length] - track[i]).normalized;
		}

		Vector3 PointAt(float distance)
		{
			distance = (distance % length + length) % length;
			int i = Segment(distance);
			return track[i] + Direction(distance) * (distance - start[i]);
		}

		/// <summary>The distance along the track of its nearest point.</summary>
		float Project(Vector3 position)
		{
			float best = float.MaxValue, distance = 0;
			for (int i = 0; i < track.Length; i++)
			{
				var segment = Flat(track[(i + 1) % track.Length] - track[i]);
				var along = Math.Clamp(Vector3.Dot(Flat(position - track[i]), segment) / Vector3.Dot(segment, segment), 0f, 1f);
				var gap = Flat(track[i] + segment * along - position).magnitude;
				if (gap < best)
				{
					best = gap;
					distance = start[i] + segment.magnitude * along;
				}
			}
			return distance % length;
		}
	}
}
