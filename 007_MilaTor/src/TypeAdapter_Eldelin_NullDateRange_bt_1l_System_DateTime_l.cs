/*
 * Exposes a NullDateRange's bounds to the Zendazo runtime as read-only values wrapped with
 * MakeDynamic.
 */
using System;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_NullDateRange {
public static Value property_get_tail(Zendazo.Runtime.Binding @as, Object r__by) {
// The runtime name tail maps to the End member, and head, below, maps to Start.
Object r__tail_8724668335399063404_ = ((Eldelin.NullDateRange) r__by).End;
Value r__tail_8724668335399063404__d1 = @as.MakeDynamic(r__tail_8724668335399063404_);
return r__tail_8724668335399063404__d1;
}public static Value property_get_head(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__head_2168334305936110980_ = ((Eldelin.NullDateRange) r__by).Start;
Value r__head_2168334305936110980__d1 = @as.MakeDynamic(r__head_2168334305936110980_);
return r__head_2168334305936110980__d1;
}}
