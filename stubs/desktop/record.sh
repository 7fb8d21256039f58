#!/bin/sh
# Stand-in for the programs the viewer starts that this machine lacks (explorer,
# TwitpicUploader, PicasaWebUploader, ImageShackUploader): it records its name and arguments
# in the file that STUBS_LOG names, /tmp/stubs.log by default.
echo "$(basename "$0") $*" >> "${STUBS_LOG:-/tmp/stubs.log}"
