using System;

internal delegate void _JniMarshal_PPFFFF_V (
		IntPtr jnienv,
		IntPtr klass,
		float p0,
		float p1,
		float p2,
		float p3);

internal delegate void _JniMarshal_PPF_V (
		IntPtr jnienv,
		IntPtr klass,
		float p0);

internal delegate void _JniMarshal_PPLI_V (
		IntPtr jnienv,
		IntPtr klass,
		IntPtr p0,
		int p1);

internal delegate void _JniMarshal_PPLZ_V (
		IntPtr jnienv,
		IntPtr klass,
		IntPtr p0,
		bool p1);

internal delegate IntPtr _JniMarshal_PPL_L (
		IntPtr jnienv,
		IntPtr klass,
		IntPtr p0);

internal delegate void _JniMarshal_PPL_V (
		IntPtr jnienv,
		IntPtr klass,
		IntPtr p0);

internal delegate int _JniMarshal_PP_I (
		IntPtr jnienv,
		IntPtr klass);

internal delegate long _JniMarshal_PP_J (
		IntPtr jnienv,
		IntPtr klass);

internal delegate IntPtr _JniMarshal_PP_L (
		IntPtr jnienv,
		IntPtr klass);

internal delegate void _JniMarshal_PP_V (
		IntPtr jnienv,
		IntPtr klass);

internal delegate bool _JniMarshal_PP_Z (
		IntPtr jnienv,
		IntPtr klass);
