#!/usr/bin/env bash
# Installiert auf einem neuen Debian-Rechner (Arm oder x86) alles, was Build, Tests und Start brauchen (als root).
set -e
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends \
    libsdl2-2.0-0 libopenal-dev libgl1-mesa-dri xvfb xauth libfreeimage-dev ffmpeg fonts-dejavu-core
# der Content Builder ruft ffprobe und ffmpeg unter diesen Namen auf
ln -sf "$(command -v ffprobe)" /usr/local/bin/mgcb-ffprobe
ln -sf "$(command -v ffmpeg)" /usr/local/bin/mgcb-ffmpeg
